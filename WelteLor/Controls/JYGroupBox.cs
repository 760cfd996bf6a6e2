/*
 * A GroupBox with the border and header members that the forms set. Header is the caption, so it
 * reads and writes Text; the others only keep their value.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace WelteLor.Controls
{
    /// <summary>
    /// 分组框JYGroupBox
    /// </summary>
    public class JYGroupBox : GroupBox
    {
        /// <summary>
        /// 边框颜色
        /// </summary>
        public Color BorderColor { get; set; }

        /// <summary>
        /// 边框圆角半径
        /// </summary>
        public int BorderRadius { get; set; }

        /// <summary>
        /// 边框宽度
        /// </summary>
        public int BorderWidth { get; set; }

        /// <summary>
        /// 边框样式
        /// </summary>
        public BorderStyle BorderStyle { get; set; }

        /// <summary>
        /// 左侧文字
        /// </summary>
        public string LeftText { get; set; }

        /// <summary>
        /// 标题
        /// </summary>
        public string Header
        {
            get { return this.Text; }
            set { this.Text = value; }
        }

        /// <summary>
        /// 标题颜色
        /// </summary>
        public Color HeaderColor { get; set; }

        /// <summary>
        /// 标题渐变方向
        /// </summary>
        public LinearGradientMode LinearGradientMode { get; set; }

        /// <summary>
        /// 分组颜色
        /// </summary>
        public Color GroupColor { get; set; }

        /// <summary>
        /// 是否真透明
        /// </summary>
        public bool isTrueTransparent { get; set; }
    }
}
