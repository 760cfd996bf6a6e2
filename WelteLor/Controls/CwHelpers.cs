/*
 * Two small helpers: the screen under the mouse pointer, and a message shown in JYMessageBox with
 * its default caption.
 */
using System.Windows.Forms;

namespace WelteLor.Controls.CwDeviceRelated
{
    public static class CwScreen
    {
        /// <summary>
        /// 鼠标所在的屏幕
        /// </summary>
        public static Screen GetCurScreen()
        {
            // A pointer outside every screen gets the nearest screen.
            return Screen.FromPoint(Cursor.Position);
        }
    }
}

namespace WelteLor.Controls.CwComponentRelated
{
    public static class CwConvert
    {
        /// <summary>
        /// 显示提示信息
        /// </summary>
        public static void ShowMessage(string strMessage)
        {
            JYMessageBox.Show(strMessage);
        }
    }
}
