/*
 * Provides a provider-neutral base for running SQL: subclasses supply the connection string and
 * the DbProviderFactories invariant name, and every connection and parameter is built from that
 * factory. One field holds the instance's current connection; CreateConnection replaces it and
 * Close closes, disposes and clears it. Calls without a transaction open a fresh connection, run,
 * and close it through Close in a finally block. Transaction overloads run on trans.Connection and
 * leave opening, committing and closing to whoever owns the transaction. AddWithID ties these
 * together: it starts its own transaction when none is given, inserts, reads the new identity in
 * that transaction, then commits or rolls back.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;

namespace WelteLor.DataAccess
{
    /// <summary>
    /// 数据访问基类
    /// </summary>
    public abstract partial class DBAccess : IDBAccess, IDBConn, IDisposable, IDBGetData, IDBExecSQL, IDBAddWithID
    {
        /// <summary>
        /// Read each time CreateConnection builds a connection, so a changed value applies from the
        /// next connection on.
        /// </summary>
        public abstract string ConnectionString();
        /// <summary>
        /// Passed to DbProviderFactories.GetFactory for every connection and parameter created; it
        /// must be a registered provider invariant name or GetFactory throws.
        /// </summary>
        public abstract string ProviderString();
        public abstract IDataForPageResult GetDataTableForPage(IDataForPageArg arg);
        public abstract IDataForPageArg CreatDataForPageArg();

        public DBAccess()
        {
        }

        #region 变量
        
        /// <summary>
        /// Current connection of this instance: CreateConnection replaces it and Close closes,
        /// disposes and clears it, so Close only ever acts on the most recently created connection
        /// and calls on one instance must not overlap.
        /// </summary>
        private System.Data.IDbConnection m_connection;//Connection对象
        /// <summary>
        /// Applied in seconds as CommandTimeout only by the private GetDataTable, which also serves
        /// GetDataRow and GetSingle; ExecSQL commands keep the provider default.
        /// </summary>
        private int m_iTimeOut = 30;//连接超时时间设置为30秒
        #endregion

        #region 方法

        /// <summary>
        /// 创建一个IDbConnection.
        /// </summary>
        /// <returns></returns>
        public System.Data.IDbConnection CreateConnection()
        {
              // Built from the provider factory and returned unopened; callers open it themselves.
              DbConnection conn =  DbProviderFactories.GetFactory(this.ProviderString()).CreateConnection();
              conn.ConnectionString = this.ConnectionString();
              // Recorded as the instance connection so that a later Close finds and disposes it.
              m_connection = conn;
              return conn;
            
        }

       

        /// <summary>
        /// 打开数据库
        /// </summary>
        /// <returns></returns>
        public void Open()
        {
            // Going through Connection creates the connection lazily; only the Closed state
            // triggers Open, so calling this twice is harmless.
            if( this.Connection.State == ConnectionState.Closed )
            {
                this.Connection.Open();
            }
        }

        /// <summary>
        /// 关闭连接
        /// </summary>
        /// <returns></returns>
        public virtual void Close()
        {
          
            if (m_connection != null)
            {
                // Exceptions from Close are swallowed so that Dispose and clearing the field still
                // run.
                try
                {
                        this.Connection.Close();
                }
                catch (Exception)
                {
                }
                
                this.Connection.Dispose();
                // Clearing the field makes the next use of Connection build a fresh connection.
                m_connection = null;
            }
        }
        /// <summary>
        /// 释放对象占用连接资源
        /// </summary>
        public void Dispose()
        {
            // The object stays usable after Dispose, because Connection recreates a connection on
            // demand.
            this.Close();
        }
        /// <summary>
        /// 正常情况下此操作应该由系统自动处理，但由于系统连接同步问题，仍需要保持此操作
        /// </summary>
        public System.Data.IDbConnection Connection
        {
            get
            {
                if (m_connection == null)
                {
                    m_connection = CreateConnection();
                }
                return m_connection;
            }
        }
        #endregion

        #region 简单工厂
        /// <summary>
        /// 创建一个参数
        /// </summary>
        /// <returns></returns>
        public DbParameter CreatParam()
        {
            // Taken from the same provider factory as the connections, so the parameter type
            // matches the provider's commands.
            DbParameter param = DbProviderFactories.GetFactory(this.ProviderString()).CreateParameter();
            return param;
        }

        /// <summary>
        /// 创建一个带类型的参数
        /// </summary>
        /// <param name="paramName"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        public DbParameter CreatParam(string paramName, DbType type)
        {
            DbParameter param = this.CreatParam();
            param.ParameterName = paramName;
            param.DbType = type;
            return param;
        }

       
        public DbParameter CreatParam(string paramName, DbType type, int size)
        {
            DbParameter param = this.CreatParam(paramName, type);
            param.Size = size;
            return param;
        }
       
        #endregion

        #region 查询结果
        /// <summary>
        /// 获取一张数据表
        /// </summary>
        /// <param name="sql">查询SQL语句</param>
        /// <returns>数据集</returns>
        public DataTable GetDataTable(String sql)
        {
            // CreateConnection stores this connection in m_connection, so the this.Close() in
            // finally closes and disposes exactly it, even when the query throws.
            IDbConnection conn = CreateConnection();
            conn.Open();
            try
            {
                return GetDataTable(sql, conn, null);
            }
            finally
            {
                this.Close();
            }
        }

       

        /// <summary>
        /// 获取一张数据表
        /// </summary>
        /// <param name="sql">查询SQL语句</param>
        /// <param name="trans">事务</param>
        /// <returns>数据集</returns>
        public DataTable GetDataTable(String sql, IDbTransaction trans)
        {
            // trans must be non-null; the query runs on the transaction's own connection, which is
            // left open.
            return GetDataTable(sql, trans.Connection, trans);
        }

        /// <summary>
        /// 获取一张数据表
        /// </summary>
        /// <param name="sql">查询SQL语句</param>
        /// <param name="conn">连接</param>
        /// <returns>数据集</returns>
        public DataTable GetDataTable(String sql, IDbConnection conn)
        {
            // A connection passed in is neither opened nor closed here, so it must already be open
            // and the caller closes it.
            return GetDataTable(sql, conn, null);
        }

       
        /// <summary>
        /// 获取一张数据表
        /// </summary>
        /// <param name="sql">查询SQL语句</param>
        /// <param name="conn">连接-不需要打开</param>
        /// <param name="trans">事务</param>
        /// <returns>数据集</returns>
        private DataTable GetDataTable(String sql, IDbConnection conn, IDbTransaction trans)
        {
            // Tracks ownership: only a connection opened inside this method is closed by it.
            bool bNeedClose = false; //本地打开的连接在用完之后要关闭
       
          
            // A given conn wins, then the transaction's connection; only when both are missing is
            // a new one opened and marked for closing.
            if (conn == null)
            {
                if (trans != null && trans.Connection != null)
                { 
                    
                    conn = trans.Connection;
                }
                else
                {
                    conn = CreateConnection();
                    conn.Open();
                    bNeedClose = true;
                }
            }

            IDbCommand command = conn.CreateCommand();
            if (trans != null)
            {
                // The command joins the transaction; providers such as SqlClient reject a command
                // on a connection with a pending transaction unless its Transaction is set.
                command.Transaction = trans;
            }

            command.CommandType = CommandType.Text;
            command.CommandText = sql;
            command.CommandTimeout = m_iTimeOut;

            try
            {
                // Load reads every row into the table, so large results are held fully in memory.
                IDataReader dr = command.ExecuteReader();
                DataTable table = new DataTable();
                table.Load(dr);
                return table;
            }
            finally
            {
                // The command is disposed first; the connection is closed only when this method
                // opened it, leaving caller-owned connections open.
                command.Dispose();

                if (bNeedClose == true)
                {
                    this.Close();
                }
            }
        }

       
        
        /// <summary>
        /// 获取一条记录
        /// </summary>
        /// <param name="sql">查询SQL语句</param>
        /// <returns>数据集</returns>
        public DataRow GetDataRow(String sql)
        {
            // Loads the whole result and keeps just the first row; for a query returning three
            // rows, Rows[0] is returned and the other two are discarded.
            DataTable table = GetDataTable(sql);

            if (table.Rows.Count < 1)
            {
                return null;
            }

            return table.Rows[0];
        }

        /// <summary>
        /// 获取一行数据
        /// </summary>
        /// <param name="sql"></param>
        /// <param name="trans"></param>
        /// <returns></returns>
        public DataRow GetDataRow(String sql, IDbTransaction trans)
        {
            // Calls the private overload directly with the transaction's connection, so no
            // connection is opened or closed.
            DataTable table = GetDataTable(sql, trans.Connection, trans);

            if (table.Rows.Count < 1)
            {
                return null;
            }

            return table.Rows[0];
        }

        /// <summary>
        /// 获取一条记录
        /// </summary>
        /// <param name="sql">查询SQL语句</param>
        /// <param name="conn">连接</param>
        /// <returns>数据集</returns>
        public DataRow GetDataRow(String sql, IDbConnection conn)
        {
            DataTable table = GetDataTable(sql, conn);

            if (table.Rows.Count < 1)
            {
                return null;
            }

            return table.Rows[0];
        }

        /// <summary>
        /// 获取单个查询值
        /// </summary>  
        /// <param name="sql">查询SQL语句</param>
        /// <returns>单个值</returns>
        public object GetSingle(String sql)
        {
            // Opens its own connection and closes it through Close in finally, as GetDataTable
            // does.
            IDbConnection conn = CreateConnection();
            conn.Open();
            try
            {
                return GetSingle(sql, conn);
            }
            finally
            {
                this.Close();
            }
        }
        /// <summary>
        /// 获取单个查询值
        /// </summary>
        /// <param name="sql">查询SQL语句</param>
        /// <param name="trans">事务</param>
        /// <returns>单个值</returns>
        public object GetSingle(String sql, IDbTransaction trans)
        {
            return GetSingle(sql, trans.Connection, trans);
        }

       

        /// <summary>
        /// 获取单个查询值
        /// </summary>
        /// <param name="sql">查询SQL语句</param>
        /// <param name="conn">连接</param>
        /// <returns>单个值</returns>
        public object GetSingle(String sql, IDbConnection conn)
        {
            return GetSingle(sql, conn, null);
        }
        
        /// <summary>
        /// 获取单个查询值
        /// </summary>
        /// <param name="sql">查询SQL语句</param>
        /// <param name="conn">连接-不需要打开</param>
        /// <param name="trans">事务</param>
        /// <returns>单个值</returns>
        private object GetSingle(String sql, IDbConnection conn, IDbTransaction trans)
        {
            // With a transaction the conn argument is ignored and trans.Connection is used; either
            // way the full result is loaded as a table.
            DataRow row = trans == null ? GetDataRow(sql, conn) : GetDataRow(sql, trans);//这里用表查询效率低

            // No rows gives null, while a row whose first value is SQL NULL gives DBNull.Value, so
            // callers see two distinct empty cases.
            if (row == null)
            {
                return null;
            }

            // First column of the first row: for select count(*) over a table of 5 rows this
            // returns 5.
            return row[0];
        }

       
        #endregion

        /// <summary>
        /// 执行事务性
        /// </summary>
        /// <param name="sql"></param>
        /// <param name="trans"></param>
        /// <returns></returns>
        public int ExecSQL(string sql, IDbTransaction trans)
        {
            // Runs on the transaction's connection and never closes it; commit, rollback and
            // closing stay with the transaction's owner.
            IDbCommand command = trans.Connection.CreateCommand();
            command.Transaction = trans;
            command.CommandType = CommandType.Text;
            command.CommandText = sql;

            try
            {
                return command.ExecuteNonQuery(); 
               
            }
            finally
            {
                command.Dispose();
            }
        }

        #region 执行SQL

        /// <summary>
        /// 执行SQL语句
        /// </summary>
        /// <param name="sql"></param>
        /// <returns>操作受影响行数</returns>
        public int ExecSQL(string sql)
        {
            IDbConnection conn = CreateConnection();
            conn.Open();
            try
            {
                IDbCommand command = conn.CreateCommand();
                command.CommandType = CommandType.Text;
                command.CommandText = sql;
                return command.ExecuteNonQuery();
            }
            finally
            {
                this.Close();
            }
        }

       
        /// <summary>
        /// 执行SQL语句
        /// </summary>
        /// <param name="sql"></param>
        /// <returns>操作受影响行数</returns>
        public int ExecSQL(string sql, IDataParameter param)
        {
            List<IDataParameter> paramList = new List<IDataParameter>();
            paramList.Add(param);
            return ExecSQL(sql, paramList);
        }
        /// <summary>
        /// 执行SQL语句-支持事物
        /// </summary>
        /// <param name="sql"></param>
        /// <returns>操作受影响行数</returns>
        public int ExecSQL(string sql, List<IDataParameter> paramList)
        {
            // Each call opens and closes its own connection, so statements run this way never
            // share a transaction.
            IDbConnection conn = CreateConnection();
            conn.Open();
            try
            {
                IDbCommand command = conn.CreateCommand();
                command.CommandType = CommandType.Text;
                command.CommandText = sql;
                foreach (IDataParameter param in paramList)
                {
                    command.Parameters.Add(param);
                }
                return command.ExecuteNonQuery();
            }
            finally
            {
                this.Close();
            }
        }
        /// <summary>
        /// 执行SQL语句-支持事物
        /// </summary>
        /// <param name="sql"></param>
        /// <param name="trans"></param>
        /// <returns></returns>
        public int ExecSQL(string sql, List<IDataParameter> paramList, IDbTransaction trans)
        {
            // As in the parameterless transaction overload, the connection is left open and the
            // transaction uncommitted.
            IDbCommand command = trans.Connection.CreateCommand();
            command.Transaction = trans;
            command.CommandType = CommandType.Text;
            command.CommandText = sql;
            foreach (IDataParameter param in paramList)
            {
                command.Parameters.Add(param);
            }

            try
            {
                return command.ExecuteNonQuery();
            }
            finally
            {
                command.Dispose();
            }
        }

        public int ExecSQL(string sql, IDataParameter param, IDbTransaction trans)
        {
            List<IDataParameter> paramList = new List<IDataParameter>();
            paramList.Add(param);
            return ExecSQL(sql, paramList, trans);
        }
        #endregion

        
       
        /// <summary>
        /// 增加一条记录,避免每次查询ID
        /// </summary>
        /// <param name="insertSQL"></param>
        /// <param name="trans">如果是非空的，就不会关闭</param>
        /// <returns></returns>
        public string AddWithID(string insertSQL, IDbTransaction trans=null)
        {
            // Only an exactly empty string is rejected here; null or whitespace SQL passes on to
            // ExecSQL.
            if (insertSQL == string.Empty)
            {
                throw new Exception("访问DB时出错，insertSQL:" + insertSQL);
            }

            // Ownership flag: commit, rollback and Close happen only when this call started the
            // transaction, so a caller's transaction is left open and uncommitted.
            bool newTransaction = (trans == null ? true : false);
            string newID;

            try
            {
                if (trans == null)
                {
                    // Open goes through Connection, so the instance connection is created if
                    // needed and the transaction begins on it.
                    this.Open();
                    trans = this.Connection.BeginTransaction();
                }

                int iret = this.Type == DBType.SQLServer ? 0 : this.ExecSQL(insertSQL, trans);
                // The identity is read inside the same transaction, hence on the insert's
                // connection; on SQL Server it is read in the insert's own batch so that only the
                // value generated in that scope is returned.
                if (this.Type == DBType.SQLServer)
                {

                    object obj = this.GetSingle(insertSQL + ";select SCOPE_IDENTITY()", trans);
                    // An identity of 42 becomes the string 42; a null result throws here, which
                    // leads to rollback when the transaction is owned.
                    newID = obj.ToString();
                }
                else
                {

                    object obj = this.GetSingle("select last_insert_id()", trans);//LAST_INSERT_ID()
                    newID = obj.ToString();
                }
                

                if (newTransaction == true)
                {
                    // Commit happens only after the new id has been read, so a failure reading it
                    // still rolls the insert back.
                    trans.Commit();
                }

               
                return newID;
            }
            catch
            {
                if (newTransaction == true && trans != null)
                {
                    // Rolls back only an owned transaction; the bare throw rethrows the original
                    // exception with its stack trace.
                    trans.Rollback();
                }
                throw;
            }
            finally
            {
                if (newTransaction == true)
                {
                    // Closes the instance connection after commit or rollback; a caller-supplied
                    // transaction's connection is never touched here.
                    this.Close();
                }
            }
        }

        /// <summary>
        /// 增加一条带参数的记录,返回新ID
        /// </summary>
        /// <param name="insertSQL"></param>
        /// <param name="param"></param>
        /// <param name="trans">如果是非空的，就不会关闭</param>
        /// <returns></returns>
        public string AddWithID(string insertSQL, IDataParameter param, IDbTransaction trans=null)
        {
            if (insertSQL == string.Empty)
            {
                throw new Exception("访问DB时出错，insertSQL:" + insertSQL);
            }

            bool newTransaction = (trans == null ? true : false);
            string newID;

            try
            {
                if (trans == null)
                {
                    this.Open();
                    trans = this.Connection.BeginTransaction();
                }

                // The parameter goes through the single-parameter transaction ExecSQL, so the
                // insert and the identity query share one transaction.
                int iret = this.ExecSQL(insertSQL, param, trans);
                if (this.Type == DBType.SQLServer)
                {
                    object obj = this.GetSingle("select @@identity", trans);
                    newID = obj.ToString();
                }
                else
                {
                    object obj = this.GetSingle("select last_insert_id()", trans);
                    newID = obj.ToString();
                }

                if (newTransaction == true)
                {
                    trans.Commit();
                }

                return newID;
            }
            catch
            {
                if (newTransaction == true && trans != null)
                {
                    trans.Rollback();
                }
                throw;
            }
            finally
            {
                if (newTransaction == true)
                {
                    this.Close();
                }
            }
        }
    }
}
