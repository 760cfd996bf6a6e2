/*
 * Turns Base64 text into an uppercase hex string. Also holds a static flag shared across the
 * program; the two classes do not call each other.
 */
using System;
using System.Text;

namespace QualeTra.Base
{
    public static class CBase64Manager
    {
        /// <summary>
        /// Base64解码为十六进制字符串(指纹模板)
        /// </summary>
        public static string Base64DecodeStr(string strBase64)
        {
            byte[] bytes = Convert.FromBase64String(strBase64);
            StringBuilder sb = new StringBuilder(bytes.Length * 2);
            // Each byte becomes two uppercase digits, so the result is twice as long as the
            // decoded bytes; for example, byte 0x0A gives "0A".
            foreach (byte b in bytes) sb.Append(b.ToString("X2"));
            return sb.ToString();
        }
    }

    public static class FlagClass
    {
        /// <summary>
        /// 指纹处理中
        /// </summary>
        public static bool m_bFPFlag;
    }
}
