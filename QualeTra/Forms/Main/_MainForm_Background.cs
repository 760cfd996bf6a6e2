/*
 * The head office's main window (SoftTypeEnum.BACKGROUND): the shortest one, a menu strip with one
 * item a head-office job, captioned with its form's title, and 退出. An item runs its job through
 * RunModuleCommand under 系统基础\门店管理, named by its caption, which the dispatcher maps to
 * the job's form (a job with no way to close itself opens in the window's tabs, closed by their
 * 关闭); 退出 closes the window and so ends the program.
 */
using System;
using System.Windows.Forms;

namespace QualeTra.Forms.Main
{
    /// <summary>
    /// 总部主界面
    /// </summary>
    public partial class _MainForm_Background : MainBaseForm
    {
        /// <summary>
        /// 总部作业的模块
        /// </summary>
        public const string HeadOfficeModule = "系统基础\\门店管理";

        public _MainForm_Background()
        {
            InitializeComponent();
        }

        public override WelteLor.Controls.JY1TabControl MainTabControl
        {
            get { return this.tcMain; }
        }

        private void tsmiCloseTab_Click(object sender, EventArgs e)
        {
            if (MainTabControl.SelectedTab != null)
            {
                MainTabControl.SelectedTab.Dispose();
            }
        }

        private void tsmiJob_Click(object sender, EventArgs e)
        {
            RunModuleCommand cmd = new RunModuleCommand(this.ModuleName, HeadOfficeModule + "\\" + ((ToolStripItem)sender).Text);
            cmd.Execute(new DefaultMenuInitManager().CommandContext);
        }

        private void tsmiExit_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
