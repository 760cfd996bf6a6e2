/*
 * Backup dialog with three buttons. One asks for a folder and passes it at once to
 * DBHelper.Default.BackupDatabase, showing a message from its boolean result. Another only stores
 * a chosen folder in m_strPath. The third closes the form.
 */
namespace QualeTra.Forms
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using WelteLor.Controls;

    public class DBBackupToDiskForm : Form
    {
        private IContainer components;
        private JY1Button btnExit;
        private JY1Button btnPath;
        private JY1Button btnAuto;

        /// <summary>
        /// Set only by btnAuto_Click, and only when the picker returns OK; it stays null until
        /// then.
        /// </summary>
        private string m_strPath;

        public DBBackupToDiskForm()
        {
            this.InitializeComponent();
            this.btnExit.Click += btnExit_Click;
            this.btnAuto.Click += btnAuto_Click;
            // These subscriptions must come after InitializeComponent, because the button fields
            // are null until it creates them.
            this.btnPath.Click += btnPath_Click;
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnAuto_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog fb = new FolderBrowserDialog();
            fb.Description = "请选择自动备份数据库目录";
            // Both pickers open at the application's base directory.
            fb.SelectedPath = AppDomain.CurrentDomain.SetupInformation.ApplicationBase;
            if (fb.ShowDialog() == DialogResult.OK)
                m_strPath = fb.SelectedPath;
        }
        private void btnPath_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog fb = new FolderBrowserDialog();
            fb.Description = "请选择备份数据库目录";
            fb.SelectedPath = AppDomain.CurrentDomain.SetupInformation.ApplicationBase;
            // Cancelling the picker skips the backup and shows no message.
            if (fb.ShowDialog() == DialogResult.OK)
            {
                if (DBHelper.Default.BackupDatabase(fb.SelectedPath))
                {
                    MessageHelper.ShowInfo("导出成功!");
                }
                else
                {
                    MessageHelper.ShowInfo("导出失败!");
                }
            }
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Places the three buttons in one row on a fixed-size dialog centred on its parent.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnExit = new JY1Button();
            this.btnPath = new JY1Button();
            this.btnAuto = new JY1Button();
            this.SuspendLayout();
            // 
            // btnPath
            // 
            this.btnPath.Location = new Point(24, 24);
            this.btnPath.Name = "btnPath";
            this.btnPath.Size = new Size(120, 36);
            this.btnPath.TabIndex = 0;
            this.btnPath.Text = "备份数据库";
            // 
            // btnAuto
            // 
            this.btnAuto.Location = new Point(160, 24);
            this.btnAuto.Name = "btnAuto";
            this.btnAuto.Size = new Size(120, 36);
            this.btnAuto.TabIndex = 1;
            this.btnAuto.Text = "自动备份目录";
            // 
            // btnExit
            // 
            this.btnExit.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnExit.Location = new Point(296, 24);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new Size(80, 36);
            this.btnExit.TabIndex = 2;
            this.btnExit.Text = "退出";
            // 
            // DBBackupToDiskForm
            // 
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(400, 84);
            this.Controls.Add(this.btnPath);
            this.Controls.Add(this.btnAuto);
            this.Controls.Add(this.btnExit);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DBBackupToDiskForm";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "数据库备份";
            this.ResumeLayout(false);
        }
    }
}
