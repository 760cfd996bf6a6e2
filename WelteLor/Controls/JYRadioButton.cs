/*
 * A RadioButton with the colour and behaviour flags that the forms set. They only keep their
 * value; drawing stays the stock one.
 */
using System.Drawing;
using System.Windows.Forms;

namespace WelteLor.Controls
{
    /// <summary>
    /// 单选按钮JYRadioButton
    /// </summary>
    public class JYRadioButton : RadioButton
    {
        /// <summary>
        /// 是否可编辑
        /// </summary>
        public bool Edited { get; set; }

        /// <summary>
        /// 选中时的颜色
        /// </summary>
        public Color ActiveColor { get; set; }

        /// <summary>
        /// 选中时是否纯色填充
        /// </summary>
        public bool ActiveSolidColor { get; set; }

        /// <summary>
        /// 背景是否纯色填充
        /// </summary>
        public bool BackSolidColor { get; set; }

        /// <summary>
        /// 背景颜色
        /// </summary>
        public Color BackgroundColor { get; set; }

        /// <summary>
        /// 是否直接触发
        /// </summary>
        public bool DirectInvoke { get; set; }

        /// <summary>
        /// 是否禁用选中颜色
        /// </summary>
        public bool DisableSelectedColor { get; set; }
    }
}
