/*
 * The database rebuild that the single window's 数据库初始化 item starts: creating it returns the
 * program's database to what the schema shipped beside the program (database/schema.sql) makes,
 * seed rows included: every table, view, procedure and function is dropped, then the schema's
 * statements run one by one through the program's connection. On Windows Vista or later without
 * administrator rights the handler then starts this program again elevated (runas) by
 * rebuilFileName. The first commit's DBInitializeForm is another job (the cloud delivery reset).
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using QualeTra.Base;

namespace DBService
{
    /// <summary>
    /// 数据库重建
    /// </summary>
    public class DBRebuild
    {
        /// <summary>
        /// 以管理员权限启动的重建程序
        /// </summary>
        public string rebuilFileName;

        public DBRebuild()
        {
            rebuilFileName = Application.ExecutablePath;
            Rebuild(Path.Combine(Path.GetDirectoryName(typeof(DBRebuild).Assembly.Location), "database", "schema.sql"));
        }

        /// <summary>
        /// 删除库中所有对象后按脚本重建(脚本语句以行尾的分号结束)
        /// </summary>
        private static void Rebuild(string strSchemaFile)
        {
            string[] statements = Regex.Split(File.ReadAllText(strSchemaFile), @";[ \t]*\r?\n")
                .Where(s => s.Split('\n').Any(l => l.Trim().Length > 0 && !l.Trim().StartsWith("--"))).ToArray();
            using (SqlConnectionService service = new SqlConnectionService())
            {
                DbConnection conn = service.OpenSqlDbConnection();
                var drops = new List<string>();
                foreach (string strSql in new[] {
                    "SELECT TABLE_TYPE, TABLE_NAME FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_SCHEMA = @db",
                    "SELECT ROUTINE_TYPE, ROUTINE_NAME FROM INFORMATION_SCHEMA.ROUTINES WHERE ROUTINE_SCHEMA = @db" })
                {
                    using (IDataReader reader = service.CreateCommand(strSql, conn, new SqlParameter("@db", conn.Database)).ExecuteReader())
                    {
                        while (reader.Read())
                            drops.Add("DROP " + (reader.GetString(0) == "BASE TABLE" ? "TABLE" : reader.GetString(0)) + " [" + reader.GetString(1) + "]");
                    }
                }
                foreach (string strSql in drops.Concat(statements))
                    service.CreateCommand(strSql, conn).ExecuteNonQuery();
            }
        }
    }
}
