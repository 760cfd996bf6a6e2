// Stand-in for Microsoft SQL Server, which cannot run here. Not a database engine: the command,
// parameters and data adapter of the stand-in provider. Each command's T-SQL is rewritten by
// TSqlRewriter and run by MySqlConnector on MariaDB; readers are MySqlConnector's own.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using MySqlConnector;

namespace QualeTra.SqlServerStandIn
{
    public sealed class StandInCommand : DbCommand
    {
        readonly StandInParameterCollection m_parameters = new StandInParameterCollection();
        StandInConnection m_connection;
        StandInTransaction m_transaction;
        MySqlCommand m_running;

        public StandInCommand() { CommandText = ""; CommandTimeout = 30; CommandType = CommandType.Text; }
        public StandInCommand(string commandText, StandInConnection connection = null) : this()
        {
            CommandText = commandText;
            m_connection = connection;
        }

        public override string CommandText { get; set; }
        public override int CommandTimeout { get; set; }
        public override CommandType CommandType { get; set; }
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; }

        protected override DbConnection DbConnection
        {
            get { return m_connection; }
            set { m_connection = (StandInConnection)value; }
        }

        protected override DbTransaction DbTransaction
        {
            get { return m_transaction; }
            set { m_transaction = (StandInTransaction)value; }
        }

        protected override DbParameterCollection DbParameterCollection { get { return m_parameters; } }
        protected override DbParameter CreateDbParameter() { return new StandInParameter(); }

        public override void Prepare() { }

        public override void Cancel()
        {
            MySqlCommand running = m_running;
            if (running != null) running.Cancel();
        }

        /// <summary>The MySqlConnector command that runs this one: the text rewritten, the
        /// parameters copied by name, value and direction (MySqlConnector takes @name).</summary>
        MySqlCommand Build()
        {
            if (m_connection == null) throw new InvalidOperationException("The command has no connection.");
            var cmd = new MySqlCommand
            {
                Connection = m_connection.Inner,
                Transaction = m_transaction == null ? null : m_transaction.Inner,
                CommandTimeout = CommandTimeout,
                CommandType = CommandType == CommandType.StoredProcedure ? CommandType.StoredProcedure : CommandType.Text,
                CommandText = CommandType == CommandType.StoredProcedure
                    ? TSqlRewriter.ProcedureName(CommandText)
                    : TSqlRewriter.Rewrite(CommandText, m_connection.ProcedureParameters),
            };
            foreach (DbParameter p in m_parameters)
            {
                var q = new MySqlParameter
                {
                    ParameterName = p.ParameterName,
                    Value = p.Value ?? DBNull.Value,
                    Direction = p.Direction,
                };
                // MySqlConnector sends a value by its own type; the type only matters for nulls
                // and for output parameters, which have no value to go by.
                if (p.Direction != ParameterDirection.Input || p.Value == null || p.Value == DBNull.Value)
                    q.DbType = p.DbType;
                cmd.Parameters.Add(q);
            }
            m_running = cmd;
            return cmd;
        }

        // Output and return values go back into the caller's parameters.
        void CopyBack(MySqlCommand cmd)
        {
            m_running = null;
            for (int i = 0; i < m_parameters.Count; i++)
            {
                if (m_parameters[i].Direction != ParameterDirection.Input)
                    m_parameters[i].Value = cmd.Parameters[i].Value;
            }
        }

        // BACKUP DATABASE [db] TO DISK = 'file': MariaDB has no such statement; its dump tool writes the file.
        static readonly Regex BackupDatabase = new Regex(@"^\s*backup\s+database\s+\[?([^\]\s]+)\]?\s+to\s+disk\s*=\s*'((?:[^']|'')*)'\s*;?\s*$", RegexOptions.IgnoreCase);

        static int Dump(string connectionString, string database, string file)
        {
            var b = new MySqlConnectionStringBuilder(connectionString);
            string where = b.Server.StartsWith("/") ? "--socket=\"" + b.Server + "\"" : "--host=\"" + b.Server + "\" --port=" + b.Port;
            var psi = new ProcessStartInfo("mysqldump", "--single-transaction --routines " + where + " --user=\"" + b.UserID
                + "\" --result-file=\"" + file + "\" \"" + database + "\"") { UseShellExecute = false, RedirectStandardError = true };
            psi.EnvironmentVariables["MYSQL_PWD"] = b.Password;
            using (Process p = Process.Start(psi))
            {
                string err = p.StandardError.ReadToEnd();
                p.WaitForExit();
                if (p.ExitCode != 0) throw new InvalidOperationException("backup database " + database + ": " + err.Trim());
            }
            // Returns -1, as SqlCommand does for a statement that counts no rows, but the file
            // written is a mysqldump SQL script rather than a SQL Server backup set, so SQL
            // Server's RESTORE could not read it.
            return -1;
        }

        // The restore batch: [USE master] [if exists(select * from sysdatabases where name='db')] EXEC sp_detach_db 'db';
        // EXEC sp_attach_db @dbname = 'db', @filename1 = 'file'. MariaDB cannot detach or attach a database; the file is
        // one BACKUP DATABASE wrote (a dump), so the database is loaded from it, which puts back the backed-up rows.
        static readonly Regex AttachDatabase = new Regex(@"^\s*(use\s+master\s*;?\s*)?(if\s+exists\s*\(\s*select\s+\*\s+from\s+sysdatabases\s+where\s+name\s*=\s*'[^']*'\s*\)\s*)?"
            + @"(exec\s+sp_detach_db\s+'[^']*'\s*;?\s*)?exec\s+sp_attach_db\s+@dbname\s*=\s*'([^']*)'\s*,\s*@filename1\s*=\s*'((?:[^']|'')*)'\s*;?\s*$", RegexOptions.IgnoreCase);

        static int Load(string connectionString, string database, string file)
        {
            var b = new MySqlConnectionStringBuilder(connectionString);
            string where = b.Server.StartsWith("/") ? "--socket=\"" + b.Server + "\"" : "--host=\"" + b.Server + "\" --port=" + b.Port;
            // Unlike sp_attach_db, which creates the database from its files, the mysql client
            // connects to the named database, so that database must already exist; nothing is
            // detached first, and the dump's statements run into whatever the database already
            // holds.
            var psi = new ProcessStartInfo("mysql", where + " --user=\"" + b.UserID + "\" \"" + database + "\"")
                { UseShellExecute = false, RedirectStandardInput = true, RedirectStandardError = true };
            psi.EnvironmentVariables["MYSQL_PWD"] = b.Password;
            // The dump names the user who made each routine and view; without that user's rights
            // the load would be refused, so they are made by the user who restores.
            string dump = Regex.Replace(File.ReadAllText(file, System.Text.Encoding.UTF8), @"DEFINER=`[^`]*`@`[^`]*`\s*", "");
            using (Process p = Process.Start(psi))
            {
                byte[] bytes = System.Text.Encoding.UTF8.GetBytes(dump);
                p.StandardInput.BaseStream.Write(bytes, 0, bytes.Length);
                p.StandardInput.Close();
                string err = p.StandardError.ReadToEnd();
                p.WaitForExit();
                if (p.ExitCode != 0) throw new InvalidOperationException("attach database " + database + ": " + err.Trim());
            }
            return -1;
        }

        public override int ExecuteNonQuery()
        {
            Match backup = BackupDatabase.Match(CommandText ?? "");
            if (backup.Success)
                return Dump(StandInConnection.MapConnectionString(m_connection.ConnectionString), backup.Groups[1].Value, backup.Groups[2].Value.Replace("''", "'"));
            Match attach = AttachDatabase.Match(Regex.Replace(CommandText ?? "", @"--[^\r\n]*", ""));
            if (attach.Success)
                return Load(StandInConnection.MapConnectionString(m_connection.ConnectionString), attach.Groups[4].Value, attach.Groups[5].Value.Replace("''", "'"));
            using (MySqlCommand cmd = Build())
            {
                int rows = cmd.ExecuteNonQuery();
                CopyBack(cmd);
                return rows;
            }
        }

        public override object ExecuteScalar()
        {
            using (MySqlCommand cmd = Build())
            {
                object value = cmd.ExecuteScalar();
                CopyBack(cmd);
                return value;
            }
        }

        // Output parameters of a reader's procedure are not copied back (the program reads none).
        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            return Build().ExecuteReader(behavior);
        }
    }

    public sealed class StandInParameter : DbParameter
    {
        DbType? m_dbType;

        public StandInParameter() { Direction = ParameterDirection.Input; SourceVersion = DataRowVersion.Current; }
        public StandInParameter(string name, object value) : this() { ParameterName = name; Value = value; }

        public override DbType DbType
        {
            // Unlike SqlParameter, which infers its type from the value when none is set, an unset
            // type reads as String whatever the value holds; Build passes this type on only for
            // null values and for output or return parameters.
            get { return m_dbType ?? DbType.String; }
            set { m_dbType = value; }
        }

        public override void ResetDbType() { m_dbType = null; }
        public override ParameterDirection Direction { get; set; }
        public override bool IsNullable { get; set; }
        public override string ParameterName { get; set; }
        public override int Size { get; set; }
        public override string SourceColumn { get; set; }
        public override bool SourceColumnNullMapping { get; set; }
        public override DataRowVersion SourceVersion { get; set; }
        public override object Value { get; set; }
        public override byte Precision { get; set; }
        public override byte Scale { get; set; }
    }

    /// <summary>Holds any DbParameter, so a caller's SqlParameter can be added as it is; its
    /// name, value, direction and type are what the command reads.</summary>
    public sealed class StandInParameterCollection : DbParameterCollection
    {
        readonly List<DbParameter> m_items = new List<DbParameter>();

        public override int Count { get { return m_items.Count; } }
        public override object SyncRoot { get { return ((ICollection)m_items).SyncRoot; } }
        public override bool IsFixedSize { get { return false; } }
        public override bool IsReadOnly { get { return false; } }
        public override bool IsSynchronized { get { return false; } }

        public override int Add(object value) { m_items.Add((DbParameter)value); return m_items.Count - 1; }
        public override void AddRange(Array values) { foreach (object v in values) Add(v); }
        public override void Clear() { m_items.Clear(); }
        public override bool Contains(object value) { return m_items.Contains((DbParameter)value); }
        public override bool Contains(string value) { return IndexOf(value) >= 0; }
        public override void CopyTo(Array array, int index) { ((ICollection)m_items).CopyTo(array, index); }
        public override IEnumerator GetEnumerator() { return m_items.GetEnumerator(); }
        public override int IndexOf(object value) { return m_items.IndexOf((DbParameter)value); }

        // @name and name are the same parameter, as in SqlClient.
        public override int IndexOf(string parameterName)
        {
            string name = (parameterName ?? "").TrimStart('@');
            return m_items.FindIndex(p => string.Equals((p.ParameterName ?? "").TrimStart('@'), name, StringComparison.OrdinalIgnoreCase));
        }

        public override void Insert(int index, object value) { m_items.Insert(index, (DbParameter)value); }
        public override void Remove(object value) { m_items.Remove((DbParameter)value); }
        public override void RemoveAt(int index) { m_items.RemoveAt(index); }
        public override void RemoveAt(string parameterName) { m_items.RemoveAt(Checked(parameterName)); }
        protected override DbParameter GetParameter(int index) { return m_items[index]; }
        protected override DbParameter GetParameter(string parameterName) { return m_items[Checked(parameterName)]; }
        protected override void SetParameter(int index, DbParameter value) { m_items[index] = value; }
        protected override void SetParameter(string parameterName, DbParameter value) { m_items[Checked(parameterName)] = value; }

        int Checked(string parameterName)
        {
            int i = IndexOf(parameterName);
            if (i < 0) throw new IndexOutOfRangeException("No parameter named " + parameterName + ".");
            return i;
        }
    }

    public sealed class StandInDataAdapter : DbDataAdapter
    {
        public StandInDataAdapter() { }
        public StandInDataAdapter(DbCommand selectCommand) { SelectCommand = selectCommand; }
        public StandInDataAdapter(string selectCommandText, DbConnection connection)
        {
            SelectCommand = new StandInCommand(selectCommandText, (StandInConnection)connection);
        }
    }
}
