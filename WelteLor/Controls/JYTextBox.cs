/*
 * A TextBox that can take digits only. With isNumberOnly set, key presses other than digits,
 * control keys and one decimal point are dropped before the form's own KeyPress handlers see them.
 * SQLType only records the column type that the text is saved as.
 */
using System.Data;
using System.Windows.Forms;

namespace WelteLor.Controls
{
    /// <summary>
    /// 文本框JYTextBox
    /// </summary>
    public class JYTextBox : TextBox
    {
        /// <summary>
        /// 对应的数据库字段类型
        /// </summary>
        public SqlDbType SQLType { get; set; } = SqlDbType.NVarChar;

        /// <summary>
        /// 是否只能输入数字
        /// </summary>
        public bool isNumberOnly { get; set; }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (isNumberOnly && !char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                // One decimal point is allowed; anything else is swallowed.
                if (e.KeyChar != '.' || this.Text.Contains("."))
                {
                    e.Handled = true;
                }
            }
            base.OnKeyPress(e);
        }
    }
}
