/*
 * The colour scheme of TabControlEx's tabs as its forms' designer code sets it (TabColor): the
 * checked and unchecked tabs, the page, the background pair, the border and text colours, the
 * text's transparency and the tab strip's tiling.
 */
using System.Drawing;
using WelteLor.Controls.JY1Controls;

namespace QualeTra.Controls.TabControlEx
{
    public enum ETileLocations
    {
        None,
        BottomToTopScale,
        TopToBottomScale
    }

    public enum ETeBTTColor
    {
        BSDefault
    }

    /// <summary>
    /// 选项卡条的平铺
    /// </summary>
    public class TabTiling
    {
        public ETeBTTColor Image { get; set; }
        public Position Position { get; set; }
    }

    /// <summary>
    /// 选项卡配色
    /// </summary>
    public class TabColorScheme
    {
        public TabColorScheme()
        {
            AfterChecked = StockIEColors.Color1(SystemColors.Control);
            BeforeChecked = StockIEColors.Color1(SystemColors.Control);
            Table = StockIEColors.Color1(SystemColors.Window);
            Tiling = new TabTiling();
        }

        public IEColor AfterChecked { get; set; }
        public IEColor BeforeChecked { get; set; }
        public IEColor Table { get; set; }
        public ColorPair Background { get; set; }
        public Color Border { get; set; }
        public Color Text { get; set; }
        public Color TextOver { get; set; }
        public int TextTransparency { get; set; }
        public TabTiling Tiling { get; set; }
    }
}
