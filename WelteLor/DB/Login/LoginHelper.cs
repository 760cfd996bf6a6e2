/*
 * Runs a stored procedure with positional arguments and gives back its result sets, through the
 * provider that the settings name (SqlConnectionService). The arguments become parameters @p0,
 * @p1, ... of an EXEC statement, in the order given.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Text;
using QualeTra.Base;

namespace WelteLor.DB.Login
{
    public static class LoginHelper
    {
        /// <summary>
        /// 执行存储过程,返回结果集
        /// </summary>
        /// <param name="procName">存储过程名</param>
        /// <param name="args">按顺序的参数值</param>
        public static DataSet GetDataSet(string procName, params object[] args)
        {
            if (string.IsNullOrEmpty(procName) || procName.IndexOfAny(new[] { ' ', ';', '\'', '[', ']' }) >= 0)
                throw new ArgumentException("存储过程名无效: " + procName);
            StringBuilder sql = new StringBuilder("EXEC " + procName);
            using (SqlConnectionService service = new SqlConnectionService())
            {
                DbConnection conn = service.OpenSqlDbConnection();
                using (DbCommand cmd = conn.CreateCommand())
                {
                    for (int i = 0; i < args.Length; i++)
                    {
                        sql.Append(i == 0 ? " " : ", ").Append("@p" + i);
                        DbParameter p = service.Factory.CreateParameter();
                        p.ParameterName = "@p" + i;
                        p.Value = args[i] ?? DBNull.Value;
                        cmd.Parameters.Add(p);
                    }
                    cmd.CommandText = sql.ToString();
                    DataSet ds = new DataSet();
                    using (DbDataAdapter adapter = service.CreateDataAdapter())
                    {
                        adapter.SelectCommand = cmd;
                        adapter.Fill(ds);
                    }
                    return ds;
                }
            }
        }
    }
}
