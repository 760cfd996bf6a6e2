/*
 * Opens connections for the data-access classes through the provider and connection string of
 * the one settings source (QualeTra.Base.SqlConnectionService). The caller disposes them.
 */
using System.Data;
using QualeTra.Base;

namespace WelteLor.DAL
{
    /// <summary>
    /// 数据库连接帮助类
    /// </summary>
    public class DALHelper
    {
        /// <summary>
        /// 打开新连接
        /// </summary>
        public IDbConnection OpenConnection()
        {
            return OpenConnection(true);
        }

        /// <summary>
        /// 新建连接
        /// </summary>
        /// <param name="open">是否打开</param>
        public IDbConnection OpenConnection(bool open)
        {
            IDbConnection conn = new SqlConnectionService().CreateSqlDbConnection();
            if (open) conn.Open();
            return conn;
        }
    }
}
