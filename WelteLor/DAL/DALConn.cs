/*
 * Lets a using block own a connection opened elsewhere: the constructor makes sure it is open, and
 * disposing the wrapper disposes the connection.
 */
using System;
using System.Data;
namespace WelteLor.DAL
{
    /// <summary>
    /// 外部打开的数据库链接
    /// </summary>
    public class DALConn : IDisposable
    {
        public DALConn(IDbConnection conn)
        {
            this.Conn = conn;
            // A connection that is already open is left as it is.
            if (conn.State != ConnectionState.Open) conn.Open();
        }
        /// <summary>
        /// 链接
        /// </summary>
        public IDbConnection Conn { get; private set; }
        public void Dispose()
        {
            this.Conn.Dispose();
        }
    }
}
