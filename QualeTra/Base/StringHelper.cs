/*
 * Key and text filters for the number boxes of the set forms (CardTypeSetForm): digits and one
 * decimal point pass, whole-number boxes refuse the point, and text that is not a number is cut
 * back to its leading number. GetValue reads a named field of a payment service's reply
 * ("code|name=value|name=value|").
 */
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace QualeTra
{
    public static class StringHelper
    {
        /// <summary>
        /// 只能输入数字、小数点和控制键
        /// </summary>
        public static void OnlyNumber4Validating(KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != '.' && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// 只能输入整数
        /// </summary>
        public static void OnlyInt4Validating(KeyPressEventArgs e)
        {
            if (e.KeyChar == '.')
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// 小数：不能输入负号
        /// </summary>
        public static void OnlyDecimal4Validating(KeyPressEventArgs e)
        {
            if (e.KeyChar == '-')
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// 文本改为其开头的数字(没有时为0)
        /// </summary>
        public static void OnlyNumber(TextBox textBox)
        {
            Match m = Regex.Match(textBox.Text ?? "", @"^\d+(\.\d+)?");
            textBox.Text = m.Success ? m.Value : "0";
        }

        /// <summary>
        /// 回复中字段 strName 的值(字段以 | 或 &amp; 分隔，形如 name=value)；没有时为空串
        /// </summary>
        public static string GetValue(string strReply, string strName)
        {
            foreach (string part in (strReply ?? "").Split('|', '&'))
            {
                int i = part.IndexOf('=');
                if (i > 0 && part.Substring(0, i).Trim() == strName)
                {
                    return part.Substring(i + 1);
                }
            }
            return "";
        }
    }
}
