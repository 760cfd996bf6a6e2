/*
 * The forms' name for the controls' label: JYLable is JY1Lable plus the few members that the forms set on
 * it. FontStyle restyles the current font; the other members only keep their value.
 */
using System.Drawing;

namespace WelteLor.Controls
{
    /// <summary>
    /// 标签JYLable
    /// </summary>
    public class JYLable : JY1Lable
    {
        public JYLable()
        {
        }

        public JYLable(System.ComponentModel.IContainer container)
            : base(container)
        {
        }

        /// <summary>
        /// 停靠样式
        /// </summary>
        public JYControlSytle.StyleMode DockMode { get; set; }

        /// <summary>
        /// 是否可编辑
        /// </summary>
        public bool Edited { get; set; }

        /// <summary>
        /// 是否自动调整大小
        /// </summary>
        public bool AutoSizeAW { get; set; }

        /// <summary>
        /// 字体样式
        /// </summary>
        public FontStyle FontStyle
        {
            get { return this.Font.Style; }
            set { this.Font = new Font(this.Font, value); }
        }
    }
}
