/*
 * Asks the database server which collation it runs with, to tell a Chinese-edition SQL Server
 * from an international one.
 */
using System;
using System.Data.Common;

namespace QualeTra.Base
{
    public static class CWUtility
    {
        /// <summary>
        /// 数据库是否为中文版
        /// </summary>
        public static bool IsChineseEdition { get; private set; }

        /// <summary>
        /// 判断SQLSERVER版本中国版还是国际版
        /// </summary>
        public static bool CheckSqlServerEnCode()
        {
            using (SqlConnectionService service = new SqlConnectionService())
            {
                DbConnection conn = service.OpenSqlDbConnection();
                object collation = service.CreateCommand("SELECT SERVERPROPERTY('Collation')", conn).ExecuteScalar();
                IsChineseEdition = Convert.ToString(collation).StartsWith("Chinese", StringComparison.OrdinalIgnoreCase);
                return IsChineseEdition;
            }
        }
    }
}
