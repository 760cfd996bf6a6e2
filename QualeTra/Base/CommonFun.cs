/*
 * The count-items picker's helpers: its message (CommonFun.ShowMessage, the program's message box
 * over the picker) and the sources a visit count can come from (SourceTypeStatus).
 */
using System.Windows.Forms;
using WelteLor.Controls;

namespace QualeTra.Forms
{
    public static class CommonFun
    {
        public static void ShowMessage(IWin32Window owner, string strCaption, string strText)
        {
            JYMessageBox.Show(strText, strCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }

    /// <summary>
    /// 次数来源:预约设置的次数不受余次限制
    /// </summary>
    public enum SourceTypeStatus
    {
        AppointmentSetting
    }
}
