/*
 * The query helper the card reward form calls as DbHelper.Instance: result sets of a statement
 * (or batch) on the program's database through DbHelperSQL, and a value as text to put between
 * quotes in a statement (quotes doubled, nothing for null).
 */
using System;
using System.Data;
using WelteLor.DAL;

namespace WelteLor.Common
{
    /// <summary>
    /// 数据库帮助
    /// </summary>
    public class DbHelper
    {
        private static readonly DbHelper s_instance = new DbHelper();

        public static DbHelper Instance
        {
            get { return s_instance; }
        }

        /// <summary>
        /// 值在引号内的文字
        /// </summary>
        public string ToSqlText(object value)
        {
            return value == null || value == DBNull.Value ? "" : value.ToString().Replace("'", "''");
        }

        /// <summary>
        /// 语句(批)的各结果集
        /// </summary>
        public DataSet GetDataSet(string sql)
        {
            return new DbHelperSQL().Query(sql);
        }

        /// <summary>
        /// 语句的第一个结果集
        /// </summary>
        public DataTable GetDataTable(string sql)
        {
            DataSet ds = GetDataSet(sql);
            return ds.Tables.Count > 0 ? ds.Tables[0] : null;
        }
    }
}
