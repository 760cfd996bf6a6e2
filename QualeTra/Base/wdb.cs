/*
 * The database object of the program's older forms and classes (ConstManager, the membership BLL,
 * the receipt forms, the report forms and the report data): statements on the program's own
 * database, each on a connection that SqlConnectionService makes from the one settings source
 * (Setting) through the provider the settings name. A failed statement leaves its message in
 * StrLastWdbMessage (empty after a success). Text/Open fill Tables, which the reading members
 * (this[i], GetDoubleString) read. A statement closes its connection when done, unless the
 * object holds one open (the keep-connected constructor, getCommand, GetReadDr) until Close or
 * Dispose.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;

namespace QualeTra.Base
{
    public class wdb : IDisposable
    {
        /// <summary>
        /// 一组语句，由 Exec 在一个事务中执行
        /// </summary>
        public class wsql : List<string>
        {
        }

        private readonly SqlConnectionService m_service;
        private DbConnection m_conn;
        private readonly DataSet m_dsResult = new DataSet();

        /// <summary>
        /// 最后一次执行的错误信息(成功时为空)
        /// </summary>
        public string StrLastWdbMessage = string.Empty;

        /// <summary>
        /// Open 执行的语句
        /// </summary>
        public string Text = string.Empty;
        /// <summary>
        /// Open 执行语句时的参数
        /// </summary>
        public readonly List<IDataParameter> Parameters = new List<IDataParameter>();

        /// <summary>
        /// 程序的数据库
        /// </summary>
        public wdb()
            : this(Setting.m_strServer)
        {
        }

        /// <summary>
        /// 指定服务器上的程序数据库
        /// </summary>
        public wdb(string svrName)
        {
            m_service = new SqlConnectionService(svrName, Setting.m_strDatabase, Setting.m_strSqlUser, Setting.m_strSqlPassword, Setting.m_iSqlServerPort);
        }

        /// <summary>
        /// 命名的连接:程序只有一个数据库，每个名称都连到它;bKeepConnect 时连接保持打开直到 Dispose
        /// </summary>
        public wdb(string connName, bool bKeepConnect)
            : this()
        {
            if (bKeepConnect)
            {
                Connection();
            }
        }

        /// <summary>
        /// 数据库名
        /// </summary>
        public string DataBase
        {
            get { return Setting.m_strDatabase; }
        }

        /// <summary>
        /// Open 的结果集
        /// </summary>
        public DataTableCollection Tables
        {
            get { return m_dsResult.Tables; }
        }

        public DataTable this[int index]
        {
            get { return m_dsResult.Tables[index]; }
        }

        private DbConnection Connection()
        {
            if (m_conn == null)
            {
                m_conn = m_service.OpenSqlDbConnection();
            }
            return m_conn;
        }

        /// <summary>
        /// 执行 Text，结果放入 Tables
        /// </summary>
        public void Open()
        {
            m_dsResult.Reset();
            DataSet ds = GetDataSet(Text, 0, Parameters.ToArray());
            foreach (DataTable dt in ds.Tables)
            {
                m_dsResult.Tables.Add(dt.Copy());
            }
        }

        /// <summary>
        /// 关闭连接
        /// </summary>
        public void Close()
        {
            if (m_conn != null)
            {
                m_conn.Dispose();
                m_conn = null;
            }
        }

        /// <summary>
        /// 第一个结果集第一行中第 iCol 列的数值(两位小数)
        /// </summary>
        public string GetDoubleString(int iCol)
        {
            object value = this[0].Rows[0][iCol];
            return (value == null || value == DBNull.Value ? 0d : Convert.ToDouble(value)).ToString("0.00");
        }

        /// <summary>
        /// 查询;iTimeOut 为命令超时秒数(0 为默认)。出错时返回空的数据集，错误信息在 StrLastWdbMessage
        /// </summary>
        public DataSet GetDataSet(string strSql, int iTimeOut, params IDataParameter[] paras)
        {
            DataSet ds = new DataSet();
            Run(strSql, paras, cmd =>
            {
                if (iTimeOut > 0) cmd.CommandTimeout = iTimeOut;
                using (IDataReader reader = cmd.ExecuteReader())
                {
                    while (!reader.IsClosed)
                    {
                        DataTable dt = new DataTable("Table" + (ds.Tables.Count == 0 ? "" : ds.Tables.Count.ToString()));
                        dt.Load(reader);
                        ds.Tables.Add(dt);
                    }
                }
            });
            return ds;
        }

        public object ExecuteScalar(string strSql)
        {
            object result = null;
            Run(strSql, new IDataParameter[0], cmd => result = cmd.ExecuteScalar());
            return result;
        }

        /// <summary>
        /// 在一个事务中先执行 strSQL1s(主表)，再执行 strSQL2s(从表);返回主表最后一条语句的值，
        /// iRetOfChild 为从表语句影响的行数。出错时回滚并返回 null
        /// </summary>
        public object ExecuteScalar(List<string> strSQL1s, List<string> strSQL2s, out int iRetOfChild)
        {
            object result = null;
            int iChild = 0;
            bool bOk = InTransaction((conn, trans) =>
            {
                foreach (string strSql in strSQL1s)
                    result = Command(strSql, conn, trans).ExecuteScalar();
                foreach (string strSql in strSQL2s)
                    iChild += Command(strSql, conn, trans).ExecuteNonQuery();
            });
            iRetOfChild = bOk ? iChild : 0;
            return bOk ? result : null;
        }

        public int ExecuteNonQuery(string strSql)
        {
            int result = 0;
            Run(strSql, new IDataParameter[0], cmd => result = cmd.ExecuteNonQuery());
            return result;
        }

        /// <summary>
        /// 在一个事务中执行全部语句:成功返回 1，失败回滚并返回 0
        /// </summary>
        public int Exec(wsql sql)
        {
            return InTransaction((conn, trans) =>
            {
                foreach (string strSql in sql)
                    Command(strSql, conn, trans).ExecuteNonQuery();
            }) ? 1 : 0;
        }

        /// <summary>
        /// 读取器;连接保持打开到 Close/Dispose
        /// </summary>
        public IDataReader GetReadDr(string strSql)
        {
            return Command(strSql, Connection(), null).ExecuteReader();
        }

        /// <summary>
        /// 存储过程的命令，建立在本对象的连接上
        /// </summary>
        public DbCommand getCommand(string strProcName)
        {
            DbCommand cmd = Command(strProcName, Connection(), null);
            cmd.CommandType = CommandType.StoredProcedure;
            return cmd;
        }

        private DbCommand Command(string strSql, DbConnection conn, DbTransaction trans, params IDataParameter[] paras)
        {
            DbCommand cmd = m_service.CreateCommand(strSql, conn, paras);
            cmd.Transaction = trans;
            return cmd;
        }

        private void Run(string strSql, IDataParameter[] paras, Action<DbCommand> action)
        {
            StrLastWdbMessage = string.Empty;
            bool bOwnConnection = m_conn == null;
            try
            {
                using (DbCommand cmd = Command(strSql, Connection(), null, paras))
                {
                    action(cmd);
                }
            }
            catch (DbException ex)
            {
                StrLastWdbMessage = ex.Message;
            }
            finally
            {
                if (bOwnConnection) Close();
            }
        }

        private bool InTransaction(Action<DbConnection, DbTransaction> action)
        {
            StrLastWdbMessage = string.Empty;
            bool bOwnConnection = m_conn == null;
            DbConnection conn = Connection();
            try
            {
                using (DbTransaction trans = conn.BeginTransaction())
                {
                    try
                    {
                        action(conn, trans);
                        trans.Commit();
                        return true;
                    }
                    catch (DbException ex)
                    {
                        trans.Rollback();
                        StrLastWdbMessage = ex.Message;
                        return false;
                    }
                }
            }
            finally
            {
                if (bOwnConnection) Close();
            }
        }

        public void Dispose()
        {
            Close();
        }
    }
}
