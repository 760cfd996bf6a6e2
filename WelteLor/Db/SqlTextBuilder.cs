/*
 * Builds the INSERT and UPDATE texts of the commission-sum form (EmployeeRewardSumSetForm) from
 * column names and values paired by position: text values quoted with their quotes doubled,
 * numbers written with a dot.
 */
using System;
using System.Globalization;
using System.Linq;

namespace WelteLor.Db
{
    /// <summary>
    /// SQL 语句生成
    /// </summary>
    public static class SqlTextBuilder
    {
        /// <summary>
        /// insert into 表 (列...) values (值...)
        /// </summary>
        public static string MysqlAdd(string strTable, string[] columns, params object[] values)
        {
            return "insert into " + strTable + " (" + string.Join(",", columns) + ") values (" + string.Join(",", values.Select(Literal)) + ")";
        }

        /// <summary>
        /// update 表 set 列=值... where 条件
        /// </summary>
        public static string MysqlUpdate(string strTable, string strWhere, string[] columns, params object[] values)
        {
            return "update " + strTable + " set " + string.Join(",", columns.Select((c, i) => c + "=" + Literal(values[i]))) + " where " + strWhere;
        }

        private static string Literal(object value)
        {
            if (value == null || value == DBNull.Value) return "NULL";
            if (value is string) return "'" + ((string)value).Replace("'", "''") + "'";
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }
    }
}
