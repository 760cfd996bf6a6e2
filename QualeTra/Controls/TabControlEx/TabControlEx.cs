/*
 * A TabControl with the members that the forms set beyond the stock ones. Tabs lists the pages as
 * they were when first read, each with a Visible switch that takes the page out of the control and
 * puts it back in its place (a TabPage's own Visible does not hide its tab). The colour and layout
 * members only keep their value; drawing stays the stock one.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace QualeTra.Controls.TabControlEx
{
    /// <summary>
    /// 扩展选项卡控件
    /// </summary>
    public class TabControlEx : TabControl
    {
        /// <summary>
        /// 选项卡标题文字位置
        /// </summary>
        public enum TextInHeaderStyles
        {
            Center
        }

        private List<TabItem> m_tabs;

        /// <summary>
        /// 可单独显示或隐藏的选项卡列表
        /// </summary>
        public IList<TabItem> Tabs
        {
            get
            {
                if (m_tabs == null)
                {
                    m_tabs = new List<TabItem>();
                    foreach (TabPage page in this.TabPages)
                    {
                        m_tabs.Add(new TabItem(this, page));
                    }
                }
                return m_tabs;
            }
        }

        private readonly TabColorScheme m_tabColor = new TabColorScheme();

        /// <summary>
        /// 选项卡配色
        /// </summary>
        public TabColorScheme TabColor
        {
            get { return m_tabColor; }
        }

        public Color RectColor { get; set; }
        public Color BarItemBorderColor { get; set; }
        public Color BarItemHoveringColor { get; set; }
        public Color NormalTabForeColor { get; set; }
        public Color SelectTabForeColor { get; set; }
        public Color SelectedItemBorderColor { get; set; }
        public Control TabBar { get; set; }
        public bool TabBarSizeMode { get; set; }
        public Color TabHoveringColor { get; set; }
        public Pen TabLinePen { get; set; }
        public List<TabPage> TabList { get; set; }
        public List<int> TabPageSerial { get; set; }
        public Size TabPageSize { get; set; }
        public int TabPagesPerRow { get; set; }
        public bool TabReadOnlyMode { get; set; }
        public Color TabSeparatorColor { get; set; }
        public TextInHeaderStyles TextInHeaderStyle { get; set; }
        public int ThicknessEachRow { get; set; }
        public bool ClickEnabled { get; set; }

        /// <summary>
        /// 竖排绘制设置
        /// </summary>
        public VerticalDrawItemInfo VerticalDrawItem { get; } = new VerticalDrawItemInfo();

        /// <summary>
        /// 竖排绘制设置
        /// </summary>
        public class VerticalDrawItemInfo
        {
            public Color BackColor { get; set; }
            public Region ClipRegion { get; set; }
            public Point Offset { get; set; }
            public Size Size { get; set; }
        }

        /// <summary>
        /// 选项卡项:Visible 为 false 时选项卡从控件中移除,为 true 时放回原位置
        /// </summary>
        public class TabItem
        {
            private readonly TabControlEx m_owner;
            private bool m_bVisible = true;

            internal TabItem(TabControlEx owner, TabPage page)
            {
                m_owner = owner;
                Page = page;
            }

            public TabPage Page { get; private set; }

            public bool Visible
            {
                get { return m_bVisible; }
                set
                {
                    if (value == m_bVisible)
                    {
                        return;
                    }
                    m_bVisible = value;
                    if (!value)
                    {
                        m_owner.TabPages.Remove(Page);
                        return;
                    }
                    // Put back after the visible items that come before it in Tabs.
                    int iIndex = 0;
                    foreach (TabItem item in m_owner.Tabs)
                    {
                        if (item == this)
                        {
                            break;
                        }
                        if (item.Visible)
                        {
                            iIndex++;
                        }
                    }
                    m_owner.TabPages.Insert(iIndex, Page);
                }
            }
        }
    }
}
