/*
 * Base of both main windows (_MainForm_Single and _MainForm_Foreground). It names the module that
 * menu commands run under, hosts reports in the derived form's tab control (AddTabPage through
 * ReportFormFactory), goes back to the welcome page, and drags the borderless window by its
 * header with managed mouse handling (the Win32 caption-drag message does not exist under Mono).
 * The window that was created last is the one that module commands open their forms over.
 * MasterDB runs the stored procedures that the windows call by name.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using QualeTra.Base;
using WelteLor.Common;
using WelteLor.Controls;

namespace QualeTra.Forms.Main
{
    /// <summary>
    /// 主界面基类
    /// </summary>
    public class MainBaseForm : Form
    {
        private static MainBaseForm s_current;
        private MasterDB m_masterDB;

        private bool m_bDragging;
        private Point m_ptDragCursor;
        private Point m_ptDragLocation;

        public MainBaseForm()
        {
            s_current = this;
        }

        /// <summary>
        /// 当前主界面
        /// </summary>
        public static MainBaseForm Current
        {
            get { return s_current; }
        }

        /// <summary>
        /// 主界面选项卡;派生窗体返回设计器创建的选项卡控件
        /// </summary>
        public virtual JY1TabControl MainTabControl
        {
            get { return null; }
        }

        /// <summary>
        /// 主数据库:按名执行存储过程
        /// </summary>
        public MasterDB MasterDB
        {
            get { return m_masterDB ?? (m_masterDB = new MasterDB()); }
        }

        /// <summary>
        /// 菜单命令所属模块
        /// </summary>
        public string ModuleName
        {
            get { return "系统基础"; }
        }

        /// <summary>
        /// 系统名称
        /// </summary>
        public string SystemName
        {
            get { return "美容美发管理系统"; }
        }

        /// <summary>
        /// 在主界面选项卡中打开报表。ReportFormFactory answers null for a report whose form is
        /// not built yet; the user is told so.
        /// </summary>
        public void ShowReport(ReportTypeEnum emReportType)
        {
            ReportFormInfo info = ReportFormFactory.Create(emReportType);
            if (info == null || info.ReportForm == null || MainTabControl == null)
            {
                MessageBox.Show(this, "该报表尚未开放。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            MainTabControl.AddTabPage(info.Name, info.ReportForm);
        }

        /// <summary>
        /// 回到首页(第一个选项卡)
        /// </summary>
        public void ShowWelcome()
        {
            if (MainTabControl != null && MainTabControl.TabCount > 0)
            {
                MainTabControl.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// 锁屏:重新登录后才回到主界面。The login window exits the program when it is closed
        /// without logging in.
        /// </summary>
        public void LockScreen()
        {
            using (Login l_form = new Login())
            {
                l_form.StartPosition = FormStartPosition.CenterScreen;
                l_form.ShowDialog(this);
            }
        }

        /// <summary>
        /// Takes the place of user32's SendMessage for the one message the main forms send:
        /// WM_SYSCOMMAND with SC_MOVE + HTCAPTION starts dragging the window by the mouse, which
        /// MenuForm_MouseMove follows and MenuForm_MouseUp ends. Other messages are ignored.
        /// </summary>
        protected void WinSendMessage(IntPtr hWnd, int iMsg, int wParam, int lParam)
        {
            const int WM_SYSCOMMAND = 0x0112;
            const int SC_MOVE = 0xF010;
            const int HTCAPTION = 0x0002;
            if (iMsg == WM_SYSCOMMAND && wParam == SC_MOVE + HTCAPTION && WindowState == FormWindowState.Normal)
            {
                m_bDragging = true;
                m_ptDragCursor = Cursor.Position;
                m_ptDragLocation = Location;
            }
        }

        protected void MenuForm_MouseMove(object sender, MouseEventArgs e)
        {
            if (m_bDragging)
            {
                Point pt = Cursor.Position;
                Location = new Point(m_ptDragLocation.X + pt.X - m_ptDragCursor.X, m_ptDragLocation.Y + pt.Y - m_ptDragCursor.Y);
            }
        }

        protected void MenuForm_MouseUp(object sender, MouseEventArgs e)
        {
            m_bDragging = false;
        }
    }
}
