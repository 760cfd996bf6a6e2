using System;
using System.Diagnostics;
using System.IO;
using QualeTra.Base;
using Xunit;

namespace QualeTra.Tests
{
    /// <summary>
    /// A fresh database made from the program's schema, under a name of its own, reached through
    /// the SQL Server stand-in the way the program reaches it (Setting); dropped at the end.
    /// </summary>
    public class DatabaseFixture : IDisposable
    {
        public readonly string Name = "qualetra_test_" + Guid.NewGuid().ToString("N").Substring(0, 8);

        public DatabaseFixture()
        {
            string schema = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../QualeTra/Database/schema.sql");
            Mysql("-e \"CREATE DATABASE " + Name + " CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci\"", null);
            Mysql(Name, File.ReadAllText(schema));
            Setting.m_strProvider = "QualeTra.SqlServerStandIn";
            Setting.m_strServer = "/run/mysqld/mysqld.sock";
            Setting.m_strDatabase = Name;
            Setting.m_strSqlUser = "root";
            Setting.m_strSqlPassword = "";
        }

        public void Dispose()
        {
            Mysql("-e \"DROP DATABASE " + Name + "\"", null);
        }

        internal static void Mysql(string args, string input)
        {
            var psi = new ProcessStartInfo("mysql", args) { UseShellExecute = false, RedirectStandardInput = true, RedirectStandardError = true };
            using (Process p = Process.Start(psi))
            {
                if (input != null) p.StandardInput.Write(input);
                p.StandardInput.Close();
                string err = p.StandardError.ReadToEnd();
                p.WaitForExit();
                if (p.ExitCode != 0) throw new InvalidOperationException("mysql " + args + ": " + err);
            }
        }
    }

    /// <summary>
    /// The database tests run one class at a time (Setting is shared), each class on a database of its own.
    /// </summary>
    [CollectionDefinition("Database")]
    public class DatabaseCollection { }
}
