// Stand-in for Microsoft SQL Server, which cannot run here. Not a database engine: a small
// ADO.NET provider that hands each statement to MariaDB through MySqlConnector, after
// TSqlRewriter has turned the program's T-SQL into MariaDB's dialect. Registered in App.config
// under the invariant name QualeTra.SqlServerStandIn.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using MySqlConnector;

namespace QualeTra.SqlServerStandIn
{
    public sealed class StandInFactory : DbProviderFactory
    {
        // DbProviderFactories looks this field up by name.
        public static readonly StandInFactory Instance = new StandInFactory();

        public override DbConnection CreateConnection() { return new StandInConnection(); }
        public override DbCommand CreateCommand() { return new StandInCommand(); }
        public override DbParameter CreateParameter() { return new StandInParameter(); }
        public override DbDataAdapter CreateDataAdapter() { return new StandInDataAdapter(); }
        public override DbConnectionStringBuilder CreateConnectionStringBuilder() { return new DbConnectionStringBuilder(); }
    }

    public sealed class StandInConnection : DbConnection
    {
        // T-SQL has no backslash escapes ('\Img' stays '\Img'); MSSQL mode takes [bracketed]
        // names and "quoted" names, and makes || a concatenation.
        const string SessionSql = "SET sql_mode='MSSQL,NO_BACKSLASH_ESCAPES'";

        string m_connectionString = "";
        Dictionary<string, IList<string>> m_procParams = new Dictionary<string, IList<string>>(StringComparer.OrdinalIgnoreCase);

        internal MySqlConnection Inner { get; private set; }

        public StandInConnection() { Inner = new MySqlConnection(); }
        public StandInConnection(string connectionString) : this() { ConnectionString = connectionString; }

        public override string ConnectionString
        {
            get { return m_connectionString; }
            set
            {
                m_connectionString = value ?? "";
                Inner.ConnectionString = MapConnectionString(m_connectionString);
            }
        }

        /// <summary>
        /// Maps a SqlClient-style connection string to MySqlConnector's. Data Source/Server may
        /// be "host", "host,port", "host\instance", "(local)", "." or a unix socket path.
        /// </summary>
        internal static string MapConnectionString(string sqlServerStyle)
        {
            var src = new DbConnectionStringBuilder { ConnectionString = sqlServerStyle };
            var dst = new MySqlConnectionStringBuilder
            {
                CharacterSet = "utf8mb4",
                ConvertZeroDateTime = true,
                NoBackslashEscapes = true,      // matches the session's sql_mode
            };
            foreach (string key in src.Keys)
            {
                string value = Convert.ToString(src[key]);
                switch (key.Replace(" ", "").Replace("_", "").ToLowerInvariant())
                {
                    case "datasource": case "server": case "address": case "addr": case "networkaddress":
                        string host = value.Trim();
                        if (host.StartsWith("tcp:", StringComparison.OrdinalIgnoreCase)) host = host.Substring(4);
                        int comma = host.IndexOf(',');
                        if (comma >= 0) { dst.Port = uint.Parse(host.Substring(comma + 1).Trim()); host = host.Substring(0, comma); }
                        if (!host.StartsWith("/") && host.IndexOf('\\') >= 0) host = host.Substring(0, host.IndexOf('\\'));
                        if (host == "." || host == "" || host.Equals("(local)", StringComparison.OrdinalIgnoreCase)) host = "localhost";
                        dst.Server = host;
                        break;
                    case "port": dst.Port = uint.Parse(value); break;
                    case "initialcatalog": case "database": dst.Database = value; break;
                    case "userid": case "uid": case "user": case "username": dst.UserID = value; break;
                    case "password": case "pwd": dst.Password = value; break;
                    case "connecttimeout": case "connectiontimeout": case "timeout": dst.ConnectionTimeout = uint.Parse(value); break;
                    case "pooling": dst.Pooling = bool.Parse(value); break;
                    case "maxpoolsize": dst.MaximumPoolSize = uint.Parse(value); break;
                    case "minpoolsize": dst.MinimumPoolSize = uint.Parse(value); break;
                    default: break; // Integrated Security, Encrypt, Application Name, MARS, ...: no meaning here
                }
            }
            return dst.ConnectionString;
        }

        public override string Database { get { return Inner.Database; } }
        public override string DataSource { get { return Inner.DataSource; } }
        public override string ServerVersion { get { return Inner.ServerVersion; } }
        public override ConnectionState State { get { return Inner.State; } }
        public override int ConnectionTimeout { get { return Inner.ConnectionTimeout; } }

        public override void ChangeDatabase(string databaseName) { Inner.ChangeDatabase(databaseName); m_procParams.Clear(); }
        public override void Close() { Inner.Close(); }

        public override void Open()
        {
            Inner.Open();
            // A pooled session is reset when it is handed out, so the mode is set on every open.
            using (var cmd = new MySqlCommand(SessionSql, Inner)) cmd.ExecuteNonQuery();
        }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            return new StandInTransaction(this, Inner.BeginTransaction(isolationLevel));
        }

        protected override DbCommand CreateDbCommand() { return new StandInCommand { Connection = this }; }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Inner.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// The parameter names of a stored procedure in declared order, for EXEC with named
        /// arguments. Empty when the procedure is not found.
        /// </summary>
        internal IList<string> ProcedureParameters(string name)
        {
            IList<string> names;
            if (m_procParams.TryGetValue(name, out names)) return names;
            string[] parts = name.Split('.');
            using (var cmd = new MySqlCommand(
                "SELECT PARAMETER_NAME FROM information_schema.PARAMETERS WHERE SPECIFIC_SCHEMA = " +
                (parts.Length > 1 ? "@db" : "DATABASE()") + " AND SPECIFIC_NAME = @name AND ROUTINE_TYPE = 'PROCEDURE' " +
                "AND ORDINAL_POSITION > 0 ORDER BY ORDINAL_POSITION", Inner))
            {
                cmd.Parameters.AddWithValue("@db", parts.Length > 1 ? parts[0] : "");
                cmd.Parameters.AddWithValue("@name", parts.Last());
                var list = new List<string>();
                using (var reader = cmd.ExecuteReader())
                    while (reader.Read()) list.Add(reader.GetString(0));
                return m_procParams[name] = list;
            }
        }
    }

    public sealed class StandInTransaction : DbTransaction
    {
        readonly StandInConnection m_connection;

        internal MySqlTransaction Inner { get; private set; }

        internal StandInTransaction(StandInConnection connection, MySqlTransaction inner)
        {
            m_connection = connection;
            Inner = inner;
        }

        protected override DbConnection DbConnection { get { return m_connection; } }
        public override IsolationLevel IsolationLevel { get { return Inner.IsolationLevel; } }
        public override void Commit() { Inner.Commit(); }
        public override void Rollback() { Inner.Rollback(); }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Inner.Dispose();
            base.Dispose(disposing);
        }
    }
}
