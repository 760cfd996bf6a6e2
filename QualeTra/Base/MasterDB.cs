/*
 * The program's own database as the main windows reach it: EXEC_Table runs a stored procedure
 * by name with the given parameters and answers its first result set. The connection comes
 * from SqlConnectionService, that is from the provider that the settings name.
 */
using System.Data;
using System.Data.Common;

namespace QualeTra.Base
{
    /// <summary>
    /// 主数据库
    /// </summary>
    public class MasterDB
    {
        /// <summary>
        /// 执行存储过程,返回第一个结果集
        /// </summary>
        /// <param name="strProcName">存储过程名(UseProcName)</param>
        /// <param name="paras">参数</param>
        public DataTable EXEC_Table(string strProcName, params IDataParameter[] paras)
        {
            DataTable dt = new DataTable(strProcName);
            using (SqlConnectionService service = new SqlConnectionService())
            {
                DbConnection conn = service.OpenSqlDbConnection();
                using (DbCommand cmd = service.CreateCommand(strProcName, conn, paras))
                {
                    cmd.CommandType = CommandType.StoredProcedure;
                    using (IDataReader reader = cmd.ExecuteReader())
                    {
                        dt.Load(reader);
                    }
                }
            }
            return dt;
        }
    }
}
