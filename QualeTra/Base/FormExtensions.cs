/*
 * Small helpers the commission-sum form calls: a text's number (ParseFloat, 0 when it is none) and
 * the name of the user logged in (GetOperatorName).
 */
using System.Globalization;
using System.Windows.Forms;
using WelteLor.DAL;

namespace QualeTra
{
    /// <summary>
    /// 窗体与文本的扩展
    /// </summary>
    public static class FormExtensions
    {
        /// <summary>
        /// 文本转为数字，不是数字时为 0
        /// </summary>
        public static float ParseFloat(this string value)
        {
            float f;
            return float.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out f) ? f : 0;
        }

        /// <summary>
        /// 当前操作员名称
        /// </summary>
        public static string GetOperatorName(this Form form)
        {
            return LoginUserInfo.UserName;
        }
    }
}
