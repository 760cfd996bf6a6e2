/*
 * Small helpers of the data-access classes: a new GUID as text (StrTool.GetGuid), the database
 * server's date as text (CommonUtils.GetDate) and the date part of a date text
 * (ToDateStringNullAble, null when the text is blank or not a date).
 */
using System;
using WelteLor.DAL;

namespace WelteLor.Common
{
    /// <summary>
    /// 字符串工具
    /// </summary>
    public static class StrTool
    {
        /// <summary>
        /// 新的 GUID 字符串
        /// </summary>
        public static string GetGuid()
        {
            return Guid.NewGuid().ToString();
        }

        /// <summary>
        /// 日期文本转为 yyyy-MM-dd，空白或不是日期时为 null
        /// </summary>
        public static string ToDateStringNullAble(this string value)
        {
            DateTime date;
            if (string.IsNullOrWhiteSpace(value) || !DateTime.TryParse(value.Trim(), out date))
                return null;
            return date.ToString("yyyy-MM-dd");
        }
    }

    /// <summary>
    /// 公共工具
    /// </summary>
    public static class CommonUtils
    {
        /// <summary>
        /// 数据库服务器的当前时间(yyyy-MM-dd HH:mm:ss)
        /// </summary>
        public static string GetDate()
        {
            return MyPubDAL.GetSystemDate().ToString("yyyy-MM-dd HH:mm:ss");
        }
    }
}
