/*
 * The key filter of number boxes the commission-sum form calls (WelteLor.Classes.VerifyInput):
 * lets through control keys, digits and one decimal point, and refuses a key that would make the
 * box's number larger than its maximum or give it more decimals than allowed.
 */
using System.Globalization;
using System.Windows.Forms;

namespace WelteLor.Classes
{
    /// <summary>
    /// 输入校验
    /// </summary>
    public static class VerifyInput
    {
        /// <summary>
        /// 数字输入框的按键校验
        /// </summary>
        public static void NumberTextBox(KeyPressEventArgs e, ref TextBox tb, int iMinValue, int iMaxValue, int iMinDecimals, int iMaxDecimals)
        {
            if (char.IsControl(e.KeyChar)) return;
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != '.')
            {
                e.Handled = true;
                return;
            }
            string strText = tb.Text.Remove(tb.SelectionStart, tb.SelectionLength).Insert(tb.SelectionStart, e.KeyChar.ToString());
            int iDot = strText.IndexOf('.');
            decimal dValue;
            if (strText.IndexOf('.', iDot + 1) >= 0 && iDot >= 0
                || iDot >= 0 && strText.Length - iDot - 1 > iMaxDecimals
                || decimal.TryParse(strText, NumberStyles.Number, CultureInfo.InvariantCulture, out dValue) && (dValue > iMaxValue || dValue < iMinValue))
                e.Handled = true;
        }
    }
}
