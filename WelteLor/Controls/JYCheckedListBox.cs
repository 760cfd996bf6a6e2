/*
 * The forms' checked list; they use only stock CheckedListBox members on it. A JYCheckedItem in
 * it is ticked as its check box is.
 */
using System.Windows.Forms;

namespace WelteLor.Controls
{
    /// <summary>
    /// 复选列表JYCheckedListBox
    /// </summary>
    public class JYCheckedListBox : CheckedListBox
    {
        protected override void OnItemCheck(ItemCheckEventArgs ice)
        {
            JYCheckedItem item = Items[ice.Index] as JYCheckedItem;
            if (item != null) item.Checked = ice.NewValue == CheckState.Checked;
            base.OnItemCheck(ice);
        }
    }
}
