/*
 * The main forms' tab control. Each page hosts one form, added by AddTabPage and found again by
 * its title. TabPages hides the stock collection so that the forms get JY1TabPage items back; a
 * page that is not a JY1TabPage reads as null there, so pages put in this control should be
 * JY1TabPage.
 */
using System.Windows.Forms;

namespace WelteLor.Controls
{
    /// <summary>
    /// 选项卡JY1TabControl
    /// </summary>
    public class JY1TabControl : TabControl
    {
        private readonly JY1TabPageCollection m_pages;

        public JY1TabControl()
        {
            m_pages = new JY1TabPageCollection(this);
        }

        /// <summary>
        /// 选项卡集合
        /// </summary>
        public new JY1TabPageCollection TabPages
        {
            get { return m_pages; }
        }

        /// <summary>
        /// 是否已有此标题的选项卡
        /// </summary>
        public bool IsContains(string strTitle)
        {
            return FindPage(strTitle) != null;
        }

        /// <summary>
        /// 添加承载窗体的选项卡并选中;已有同标题的选项卡时只选中它
        /// </summary>
        public JY1TabPage AddTabPage(string strTitle, Form form)
        {
            JY1TabPage page = FindPage(strTitle);
            if (page == null)
            {
                page = new JY1TabPage(strTitle);
                form.TopLevel = false;
                form.FormBorderStyle = FormBorderStyle.None;
                form.Dock = DockStyle.Fill;
                page.Controls.Add(form);
                base.TabPages.Add(page);
                form.Show();
            }
            this.SelectedTab = page;
            return page;
        }

        /// <summary>
        /// 取此标题选项卡上承载的窗体,没有时返回null
        /// </summary>
        public Form GetTabPage(string strTitle)
        {
            JY1TabPage page = FindPage(strTitle);
            return page == null ? null : page.HostedForm;
        }

        /// <summary>
        /// 当前选项卡
        /// </summary>
        public JY1TabPage GetCurrentTabPage()
        {
            return this.SelectedTab as JY1TabPage;
        }

        /// <summary>
        /// 关闭此标题的选项卡
        /// </summary>
        public void RemoveTabPage(string strTitle)
        {
            JY1TabPage page = FindPage(strTitle);
            if (page != null)
            {
                page.Dispose();
            }
        }

        /// <summary>
        /// Mono moves the focus off a page being removed before it corrects the selected index, so
        /// closing the selected page while a control on it has the focus entered this control with
        /// an index past its pages (and it never drew again); that Enter is skipped.
        /// </summary>
        protected override void OnEnter(System.EventArgs e)
        {
            if (SelectedIndex < TabCount)
            {
                base.OnEnter(e);
            }
        }

        private JY1TabPage FindPage(string strTitle)
        {
            foreach (TabPage page in base.TabPages)
            {
                if (page.Text == strTitle && page is JY1TabPage)
                {
                    return (JY1TabPage)page;
                }
            }
            return null;
        }

        /// <summary>
        /// JY1TabControl 的选项卡集合
        /// </summary>
        public class JY1TabPageCollection : TabControl.TabPageCollection
        {
            public JY1TabPageCollection(JY1TabControl owner)
                : base(owner)
            {
            }

            public new JY1TabPage this[int index]
            {
                get { return base[index] as JY1TabPage; }
            }
        }
    }
}
