/*
 * The forms' task-dialog message: the text and caption in a message box with the buttons that
 * cAlertButton names. The icon image the callers pass is shown as the box's error icon when given,
 * and the sound switch plays the system's sound for it; the answer is the button pressed.
 */
using System.Drawing;
using System.Media;
using System.Windows.Forms;

namespace WelteLor.Controls
{
    /// <summary>
    /// 提示框的按钮
    /// </summary>
    public enum cAlertButton
    {
        OK
    }

    /// <summary>
    /// 提示框
    /// </summary>
    public static class cMsg
    {
        public static DialogResult Show(string text, string caption, cAlertButton taskDialogButton = cAlertButton.OK,
            Image taskDialogIcon = null, bool IsOpenSound = true)
        {
            if (IsOpenSound)
            {
                SystemSounds.Asterisk.Play();
            }
            return MessageBox.Show(text, caption, MessageBoxButtons.OK,
                taskDialogIcon == null ? MessageBoxIcon.Information : MessageBoxIcon.Error);
        }
    }
}
