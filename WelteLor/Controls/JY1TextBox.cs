/*
 * The forms' second text box name; they use only stock TextBox members on it.
 */
using System.Windows.Forms;

namespace WelteLor.Controls
{
    /// <summary>
    /// 文本框JY1TextBox
    /// </summary>
    public class JY1TextBox : TextBox
    {
    }
}
