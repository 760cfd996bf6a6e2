/*
 * Reads the database server's clock rather than the local one, through a new connection opened and
 * closed on each call.
 */
using System;
using System.Data;

namespace WelteLor.DAL
{
    /// <summary>
    /// 公共数据访问
    /// </summary>
    public static class MyPubDAL
    {
        /// <summary>
        /// 数据库服务器的当前时间
        /// </summary>
        public static DateTime GetSystemDate()
        {
            using (IDbConnection conn = new DALHelper().OpenConnection())
            using (IDbCommand cmd = conn.CreateCommand())
            {
                // The value comes from the server, so callers on different machines get the same
                // time.
                cmd.CommandText = "SELECT GETDATE()";
                return Convert.ToDateTime(cmd.ExecuteScalar());
            }
        }
    }
}
