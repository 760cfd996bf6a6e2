/*
 * The forms' date picker; they use only stock DateTimePicker members on it.
 */
using System.Windows.Forms;

namespace WelteLor.Controls
{
    /// <summary>
    /// 日期控件JYDateTimePicker
    /// </summary>
    public class JYDateTimePicker : DateTimePicker
    {
    }
}
