/*
 * A CheckBox with the two members that the forms set beyond the stock ones. Both only keep their
 * value.
 */
using System.Windows.Forms;

namespace WelteLor.Controls
{
    /// <summary>
    /// 复选框JYCheckBox
    /// </summary>
    public class JYCheckBox : CheckBox
    {
        /// <summary>
        /// 停靠样式
        /// </summary>
        public JYControlSytle.StyleMode DockMode { get; set; }

        /// <summary>
        /// 勾选框图片大小
        /// </summary>
        public int ImageSize { get; set; }
    }
}
