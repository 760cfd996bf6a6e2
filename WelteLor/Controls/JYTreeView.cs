/*
 * A TreeView with the members that the forms set beyond the stock ones. AutoScroll maps to the
 * stock Scrollable; the highlight members only keep their value.
 */
using System.Drawing;
using System.Windows.Forms;

namespace WelteLor.Controls
{
    /// <summary>
    /// 树控件JYTreeView
    /// </summary>
    public class JYTreeView : TreeView
    {
        /// <summary>
        /// 是否自动显示滚动条
        /// </summary>
        public bool AutoScroll
        {
            get { return this.Scrollable; }
            set { this.Scrollable = value; }
        }

        /// <summary>
        /// 高亮边框颜色
        /// </summary>
        public Color BorderHighlightColor { get; set; }

        /// <summary>
        /// 是否高亮
        /// </summary>
        public bool IsHighlight { get; set; }
    }
}
