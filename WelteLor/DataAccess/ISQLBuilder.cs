/*
 * Describes a builder that collects column values for a single table and produces one SQL
 * statement from them. Numbers and strings are exposed as two separate hash tables, and TableName
 * and Where are settable, so a caller sets the table, adds each column through AddNum, AddStr or
 * AddFun, then calls GetSQL.
 */
using System;
using System.Collections;

namespace WelteLor.DataAccess
{
    /// <summary>
    /// SQL构建器
    /// </summary>
    public interface ISQLBuilder
    {
        /// <summary>
        /// 表名
        /// </summary>
        string TableName { get; set; }
        /// <summary>
        /// Where条件
        /// </summary>
        string Where { get; set; }
        /// <summary>
        /// 数字
        /// </summary>
        Hashtable HtNumber { get; }
        /// <summary>
        /// 字符串
        /// </summary>
        Hashtable HtString { get; }
        /// <summary>
        /// 添加数字
        /// </summary>
        /// <param name="columnName">列名</param>
        /// <param name="value">值</param>
        void AddNum(string columnName, string value);
        /// <summary>
        /// Integer and double overloads let a caller pass a number without turning it into text
        /// first.
        /// </summary>
        void AddNum(string columnName, Int32 value);
        void AddNum(string columnName, Double value);
        /// <summary>
        /// 添加函数
        /// </summary>
        /// <param name="columnName">列名</param>
        /// <param name="value">值</param>
        void AddFun(string columnName, string value);
        /// <summary>
        /// 添加字符串
        /// </summary>
        /// <param name="columnName">列名</param>
        /// <param name="value">值</param>
        void AddStr(string columnName, string value);
        /// <summary>
        /// 构建SQL
        /// </summary>
        /// <returns>SQL</returns>
        string GetSQL();
    }
}
