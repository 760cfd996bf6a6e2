/*
 * Opens a connection to the program's database from the given server, database, user, password
 * and port, through the provider that the settings name (DbProviderFactories). SqlParameter
 * objects that callers build are copied into the provider's own parameters.
 */
using System;
using System.Data;
using System.Data.Common;

namespace QualeTra.Base
{
    /// <summary>
    /// Holds one provider factory and one connection string. Dispose releases only the connection
    /// last opened through OpenSqlDbConnection; connections from CreateSqlDbConnection belong to
    /// the caller.
    /// </summary>
    public class SqlConnectionService : IDisposable
    {
        private readonly DbProviderFactory m_factory;
        private readonly string m_strConnectionString;
        private DbConnection m_conn;

        public SqlConnectionService(string strServer, string strDatabase, string strUser, string strPassword, int iPort)
        {
            // The factory is resolved once, here, so later changes to Setting.m_strProvider do not
            // affect this instance.
            m_factory = DbProviderFactories.GetFactory(Setting.m_strProvider);
            m_strConnectionString = string.Format("Data Source={0},{1};Initial Catalog={2};User ID={3};Password={4}",
                strServer, iPort, strDatabase, strUser, strPassword);
        }

        /// <summary>
        /// 用配置文件中的数据库连接
        /// </summary>
        public SqlConnectionService()
            : this(Setting.m_strServer, Setting.m_strDatabase, Setting.m_strSqlUser, Setting.m_strSqlPassword, Setting.m_iSqlServerPort)
        {
        }

        public DbProviderFactory Factory
        {
            get { return m_factory; }
        }

        /// <summary>
        /// 打开数据库连接
        /// </summary>
        public DbConnection OpenSqlDbConnection()
        {
            // Each call replaces m_conn, so only the most recently opened connection is disposed
            // by Dispose.
            m_conn = CreateSqlDbConnection();
            m_conn.Open();
            return m_conn;
        }

        /// <summary>
        /// 建立数据库连接(未打开)，由调用方释放
        /// </summary>
        public DbConnection CreateSqlDbConnection()
        {
            DbConnection conn = m_factory.CreateConnection();
            conn.ConnectionString = m_strConnectionString;
            return conn;
        }

        /// <summary>
        /// 在连接上建立命令，参数复制为提供程序的参数
        /// </summary>
        public DbCommand CreateCommand(string strSql, DbConnection conn, params IDataParameter[] paras)
        {
            DbCommand cmd = conn.CreateCommand();
            cmd.CommandText = strSql;
            foreach (IDataParameter p in paras)
            {
                DbParameter param = m_factory.CreateParameter();
                param.ParameterName = p.ParameterName;
                // A null value is sent as DBNull, the form a provider parameter uses for SQL NULL.
                param.Value = p.Value ?? DBNull.Value;
                param.Direction = p.Direction;
                // DbType is set after Value, so the caller's DbType overrides whatever type the
                // provider inferred from the value.
                param.DbType = p.DbType;
                cmd.Parameters.Add(param);
            }
            return cmd;
        }

        public DbDataAdapter CreateDataAdapter()
        {
            // The adapter comes without commands; the caller assigns SelectCommand before filling.
            return m_factory.CreateDataAdapter();
        }

        public void Dispose()
        {
            // The null check lets Dispose run even when no connection was ever opened.
            if (m_conn != null) m_conn.Dispose();
        }
    }
}
