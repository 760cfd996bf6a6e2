/*
 * Tolerant conversions SendMsgForm uses (a null, DBNull or unreadable value gives the default),
 * and its message box.
 */
using System;

namespace QualeTra.Base
{
    public static class TConvert
    {
        public static long ToInt64(object value, long lDefault)
        {
            long result;
            return value != null && long.TryParse(Convert.ToString(value), out result) ? result : lDefault;
        }

        public static string ToString(object value, string strDefault = "")
        {
            return value == null || value == DBNull.Value ? strDefault : Convert.ToString(value);
        }

        /// <summary>
        /// 日期;无法转换时为 DateTime.MinValue
        /// </summary>
        public static DateTime ToDateTime(object value)
        {
            DateTime result;
            return value != null && DateTime.TryParse(Convert.ToString(value), out result) ? result : DateTime.MinValue;
        }
    }

    public static class MessageControl
    {
        public static void ShowMsg(string strText)
        {
            WelteLor.Controls.JYMessageBox.Show(strText);
        }
    }
}
