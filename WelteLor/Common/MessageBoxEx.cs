/*
 * The message box the forms call as WelteLor.Classes.MessageBoxEx: shown over the window that is
 * active, so that it stays in front of the main window.
 */
using System.Windows.Forms;

namespace WelteLor.Classes
{
    /// <summary>
    /// 消息框
    /// </summary>
    public static class MessageBoxEx
    {
        public static DialogResult Show(string text)
        {
            return MessageBox.Show(Form.ActiveForm, text, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static DialogResult Show(string text, string caption)
        {
            return MessageBox.Show(Form.ActiveForm, text, caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons)
        {
            return MessageBox.Show(Form.ActiveForm, text, caption, buttons, MessageBoxIcon.Question);
        }
    }
}
