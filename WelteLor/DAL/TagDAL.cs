/*
 * Lookups of the label printing (Jxc_DanDAL): TagDAL.GetTagValue gives the value that a tag (for
 * example 客户代码, 国家简称, 出货方式) maps a code to as of a date, from Jxc_Tag(tag, code,
 * tag_value, begin_date): the row with the latest begin_date not after the date (or with none).
 * With no such row the code itself comes back, so a label shows the code instead of nothing.
 * Common.IniReadValue reads a value from the program's settings file.
 */
using System;
using System.Data;
using System.Linq;
using Dapper;
using QualeTra.Base;

namespace WelteLor.DAL
{
    /// <summary>
    /// 标签值查询
    /// </summary>
    public static class TagDAL
    {
        /// <summary>
        /// 取标签在指定日期的值，无对应值时返回 key 本身
        /// </summary>
        /// <param name="tag">标签名称</param>
        /// <param name="date">日期</param>
        /// <param name="key">代码</param>
        public static object GetTagValue(string tag, DateTime date, string key)
        {
            using (IDbConnection conn = new DALHelper().OpenConnection())
            {
                string value = conn.Query<string>(@"SELECT tag_value FROM Jxc_Tag
                    WHERE tag=@tag AND code=@code AND (begin_date IS NULL OR begin_date<=@date)
                    ORDER BY CASE WHEN begin_date IS NULL THEN 0 ELSE 1 END DESC, begin_date DESC",
                    new { tag, code = key ?? "", date }).FirstOrDefault();
                return value ?? key ?? "";
            }
        }
    }

    /// <summary>
    /// 数据访问公共方法
    /// </summary>
    public static class Common
    {
        /// <summary>
        /// 读取配置文件中的值，不存在时为空字符串
        /// </summary>
        public static string IniReadValue(string section, string key)
        {
            return IniReader.Read(section, key, "");
        }
    }
}
