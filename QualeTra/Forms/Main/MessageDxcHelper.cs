/*
 * Message boxes of the main windows: errors, and the yes/no confirmation before an action.
 */
using System.Windows.Forms;

namespace QualeTra.Forms.Main
{
    /// <summary>
    /// 消息框
    /// </summary>
    public static class MessageDxcHelper
    {
        public static void ShowError(string strMessage)
        {
            MessageBox.Show(strMessage, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static DialogResult ShowConfirmYesOrNo(string strMessage)
        {
            return MessageBox.Show(strMessage, "确认", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }
    }
}
