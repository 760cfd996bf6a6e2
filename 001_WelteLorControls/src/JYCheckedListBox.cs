/*
 * The forms' checked list; they use only stock CheckedListBox members on it.
 */
using System.Windows.Forms;

namespace WelteLor.Controls
{
    /// <summary>
    /// 复选列表JYCheckedListBox
    /// </summary>
    public class JYCheckedListBox : CheckedListBox
    {
    }
}
