/*
 * The colour schemes the tab controls of the forms are given in their designer code: a two-colour
 * fill (IEColor, with a tiled image), stock fills (StockIEColors), named colour pairs and colours,
 * and a text position. They hold what the designer sets.
 */
using System.Drawing;

namespace WelteLor.Controls.JY1Controls
{
    public enum StringAlignment
    {
        Near,
        Center,
        Far
    }

    /// <summary>
    /// 文字位置
    /// </summary>
    public class Position
    {
        public StringAlignment Alignment { get; set; }
        public StringAlignment Line { get; set; }
    }

    /// <summary>
    /// 平铺图片
    /// </summary>
    public class Tiling
    {
        public Image Image { get; set; }
        public QualeTra.Controls.TabControlEx.ETileLocations Location { get; set; }
        public int? Width { get; set; }
    }

    /// <summary>
    /// 两色填充
    /// </summary>
    public class IEColor
    {
        public IEColor(Color color1, Color color2)
        {
            Color1 = color1;
            Color2 = color2;
            Tiling = new Tiling();
        }

        public Color Color1 { get; set; }
        public Color Color2 { get; set; }
        public Tiling Tiling { get; set; }
    }

    /// <summary>
    /// 现成的填充
    /// </summary>
    public static class StockIEColors
    {
        /// <summary>
        /// 由一种颜色过渡到另一种
        /// </summary>
        public static IEColor ColorLike(Color color, Color like)
        {
            return new IEColor(color, like);
        }

        /// <summary>
        /// 单色
        /// </summary>
        public static IEColor Color1(Color color)
        {
            return new IEColor(color, color);
        }
    }

    /// <summary>
    /// 命名的颜色
    /// </summary>
    public static class ControlColors
    {
        public static readonly Color Yellow2 = Color.FromArgb(255, 236, 139);
        public static readonly Color Red2 = Color.FromArgb(238, 44, 44);
    }

    /// <summary>
    /// 命名的颜色对
    /// </summary>
    public class ColorPair
    {
        public ColorPair(Color color1, Color color2)
        {
            Color1 = color1;
            Color2 = color2;
        }

        public Color Color1 { get; private set; }
        public Color Color2 { get; private set; }

        public static readonly ColorPair Green3 = new ColorPair(Color.FromArgb(0, 205, 0), Color.FromArgb(0, 139, 0));
    }
}
