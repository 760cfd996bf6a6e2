/*
 * The forms' message box: MessageBox with the program's default caption "提示" and, for errors,
 * the error icon. Show returns the button the user pressed.
 */
using System.Windows.Forms;

namespace WelteLor.Controls
{
    public static class JYMessageBox
    {
        public static DialogResult Show(string text)
        {
            return MessageBox.Show(text, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(text, caption, buttons, icon);
        }

        public static DialogResult ShowError(string text, string caption)
        {
            return MessageBox.Show(text, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
