/*
 * The OK dialog LoginUsersSetForm shows its messages in: the forms' message box (JYMessageBox) with
 * the given caption. The first argument is the dialog's kind; 0, the only one called, is the plain
 * information dialog.
 */
using System.Windows.Forms;

namespace WelteLor.Controls
{
    public static class JY1Dialog0K
    {
        public static DialogResult ShowDialog(int iKind, string strText, string strCaption)
        {
            return JYMessageBox.Show(strText, strCaption);
        }
    }
}
