/*
 * The pickers' message helpers (WelteLor.Models.Controller): a warning and a notice, each in the
 * program's own message box.
 */
using System.Windows.Forms;
using WelteLor.Controls;

namespace WelteLor.Models
{
    public static class Controller
    {
        public static void ShowMessage_Warning(string strText)
        {
            JYMessageBox.Show(strText, "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        public static void ShowMessage_Info(string strText)
        {
            JYMessageBox.Show(strText, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
