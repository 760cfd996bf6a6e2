/*
 * The forms' message box: MessageBox with the program's default caption "提示" and, for errors,
 * the error icon. Show returns the button the user pressed; ShowQuestionYesNo asks yes or no,
 * ShowOkAlert confirms, and ShowInputBox asks for one line of text (empty when cancelled).
 */
using System.Drawing;
using System.Windows.Forms;

namespace WelteLor.Controls
{
    public static class JYMessageBox
    {
        /// <summary>
        /// Shows the text in an OK box under the default caption "提示" with the information icon.
        /// </summary>
        public static DialogResult Show(string text)
        {
            return MessageBox.Show(text, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static DialogResult Show(string text, string caption)
        {
            return MessageBox.Show(text, caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// The general form the other overloads narrow: the caller picks the buttons and icon, and
        /// the returned DialogResult tells which button closed the box.
        /// </summary>
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(text, caption, buttons, icon);
        }

        /// <summary>
        /// The same OK box, but with the error icon instead of the information icon.
        /// </summary>
        public static DialogResult ShowError(string text, string caption)
        {
            return MessageBox.Show(text, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Goes through the two-argument ShowError, so both overloads share the error icon.
        /// </summary>
        public static DialogResult ShowError(string text)
        {
            return ShowError(text, "提示");
        }

        public static DialogResult ShowOkAlert(string text)
        {
            return MessageBox.Show(text, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Shows Yes and No buttons, so the result is DialogResult.Yes or DialogResult.No.
        /// </summary>
        public static DialogResult ShowQuestionYesNo(string text)
        {
            return MessageBox.Show(text, "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }

        /// <summary>
        /// 输入框：确定时返回输入的文本，取消时返回空串
        /// </summary>
        public static string ShowInputBox(string caption, string prompt, string defaultValue, MessageBoxIcon icon)
        {
            // Builds a fixed dialog in code; the using blocks dispose the form and its four
            // controls when the method returns.
            using (Form form = new Form())
            using (Label label = new Label())
            using (TextBox box = new TextBox())
            using (Button ok = new Button())
            using (Button cancel = new Button())
            {
                form.Text = caption;
                form.FormBorderStyle = FormBorderStyle.FixedDialog;
                form.StartPosition = FormStartPosition.CenterScreen;
                // With no minimise or maximise box, the client area stays at 360 by 110, the size
                // the control bounds below are laid out for.
                form.MinimizeBox = form.MaximizeBox = false;
                form.ClientSize = new Size(360, 110);
                label.Text = prompt;
                label.SetBounds(10, 10, 340, 32);
                // A null default shows an empty box.
                box.Text = defaultValue ?? "";
                box.SetBounds(10, 46, 340, 21);
                ok.Text = "确定";
                ok.DialogResult = DialogResult.OK;
                ok.SetBounds(190, 78, 75, 25);
                cancel.Text = "取消";
                cancel.DialogResult = DialogResult.Cancel;
                cancel.SetBounds(275, 78, 75, 25);
                form.Controls.AddRange(new Control[] { label, box, ok, cancel });
                // Enter presses OK and Escape presses Cancel; each button's DialogResult closes
                // the modal dialog with that result.
                form.AcceptButton = ok;
                form.CancelButton = cancel;
                // The text is read before the using blocks dispose the box; any result other than
                // OK, such as closing by the title bar, gives an empty string, so an empty entry
                // and a cancel look the same.
                return form.ShowDialog() == DialogResult.OK ? box.Text : string.Empty;
            }
        }
    }
}
