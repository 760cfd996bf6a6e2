/*
 * The front desk's close dialog: the user chooses to log out (the main window closes) or to
 * restart the client, and confirms with 确定. _MainForm_Foreground.btnClose_Click reads the two
 * radio buttons after OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace QualeTra.Forms.Main
{
    /// <summary>
    /// 快速退出
    /// </summary>
    public class QuickLogoutDg : Form
    {
        /// <summary>
        /// 注销:关闭主界面
        /// </summary>
        public RadioButton rbLogout;
        /// <summary>
        /// 重新启动客户端
        /// </summary>
        public RadioButton rbStopClientOrder;
        private Button btnOK;
        private Button btnCancel;

        public QuickLogoutDg()
        {
            rbLogout = new RadioButton { Text = "注销并退出系统", Location = new Point(30, 20), AutoSize = true, Checked = true };
            rbStopClientOrder = new RadioButton { Text = "重新启动客户端", Location = new Point(30, 50), AutoSize = true };
            btnOK = new Button { Text = "确定", Location = new Point(60, 90), Size = new Size(75, 26), DialogResult = DialogResult.OK };
            btnCancel = new Button { Text = "取消", Location = new Point(150, 90), Size = new Size(75, 26), DialogResult = DialogResult.Cancel };
            Controls.AddRange(new Control[] { rbLogout, rbStopClientOrder, btnOK, btnCancel });
            Text = "退出";
            ClientSize = new Size(290, 135);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            AcceptButton = btnOK;
            CancelButton = btnCancel;
        }
    }
}
