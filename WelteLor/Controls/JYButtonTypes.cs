/*
 * Support types for JY1Button's members as the forms' designer code sets them: the two-colour
 * State, the style enums with the values the forms name, and the JYButtonClicked handler type.
 */
using System;
using System.Drawing;

namespace WelteLor.Controls
{
    /// <summary>
    /// 按钮单击事件
    /// </summary>
    public delegate void JYButtonEventHandler(object sender, EventArgs e);

    /// <summary>
    /// 按钮状态颜色(前景色,背景色)
    /// </summary>
    public class State
    {
        public State(Color foreColor, Color backColor)
        {
            ForeColor = foreColor;
            BackColor = backColor;
        }

        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
    }

    /// <summary>
    /// 绘制样式
    /// </summary>
    public enum DrawStyle
    {
        Normal
    }

    /// <summary>
    /// 按钮样式
    /// </summary>
    public enum JYButtonStyles
    {
        普通
    }

    /// <summary>
    /// 按钮颜色类型
    /// </summary>
    public enum JYButtonColorType
    {
        BlueButton
    }

    /// <summary>
    /// 按钮绘制类型
    /// </summary>
    public enum JYButtonPaintType
    {
        Default
    }
}

namespace WelteLor.Controls.JY1Controls
{
    /// <summary>
    /// 按钮配色方案
    /// </summary>
    public enum StockIobtColor
    {
        HotGreen,
        SkyNoonSun
    }

    /// <summary>
    /// 按钮填充方案
    /// </summary>
    public enum EFillSchemes
    {
        RectInRect
    }
}
