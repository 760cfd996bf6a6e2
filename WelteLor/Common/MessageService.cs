/*
 * A message shown to the user in the program's plain message box (the hairstyle list's query
 * errors).
 */
using System.Windows.Forms;

namespace WelteLor.Common
{
    public static class MessageService
    {
        public static void ShowMessage(string strMessage)
        {
            MessageBox.Show(strMessage, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
