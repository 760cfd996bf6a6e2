/*
 * The message helpers the room forms call: a tip (an input is missing) and a piece of
 * information (a name is taken, a save failed), both shown through JYMessageBox.
 */
using System.Windows.Forms;
using WelteLor.Controls;

namespace QualeTra
{
    /// <summary>
    /// 公用提示
    /// </summary>
    public static partial class PubFunc
    {
        public static void ShowTipMessage(string strMsg)
        {
            JYMessageBox.Show(strMsg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        public static void ShowInfoMessage(string strMsg)
        {
            JYMessageBox.Show(strMsg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
