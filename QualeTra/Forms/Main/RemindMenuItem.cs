/*
 * The menu items whose visibility decides whether the single window asks a reminder's count
 * (UpdateRemind tests their Visible). A ToolStripMenuItem answers Visible = false for every item
 * of a drop-down that is closed, so the counts would never be asked; this item's Visible answers
 * whether it is shown in its menu, which the user's rights set, open or closed.
 */
using System.Windows.Forms;

namespace QualeTra.Forms.Main
{
    /// <summary>
    /// 提醒菜单项
    /// </summary>
    public class RemindMenuItem : ToolStripMenuItem
    {
        /// <summary>
        /// 菜单项是否显示(菜单关闭时也按设定回答)
        /// </summary>
        public new bool Visible
        {
            get { return this.Available; }
            set { this.Available = value; }
        }
    }
}
