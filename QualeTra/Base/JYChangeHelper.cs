/*
 * Turns database values into the text the print slips show: strDBNull gives the value as text
 * (empty for NULL), strFormat an amount with two decimals, FormatIntFoot the number of blank
 * footer lines (0 when the value is empty or not a whole number).
 */
using System;

namespace QualeTra.Base
{
    public static class JYChangeHelper
    {
        public static string strDBNull(object obj)
        {
            return obj == null || obj == DBNull.Value ? "" : Convert.ToString(obj);
        }

        public static string strFormat(object obj)
        {
            decimal d;
            return decimal.TryParse(strDBNull(obj), out d) ? d.ToString("0.00") : "0.00";
        }

        public static int FormatIntFoot(object obj)
        {
            int i;
            return int.TryParse(strDBNull(obj), out i) ? i : 0;
        }
    }
}
