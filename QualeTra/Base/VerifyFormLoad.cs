/*
 * Confirms an operation (StrFormName names it) with a user's password before it runs: RunMode 0
 * asks the logged-in user for their own password, any other mode asks for a user name as well
 * (another user, e.g. a manager, confirms). The check is the login's (CWLoginUserDA); the dialog
 * ends with OK when it passes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using WelteLor.DAL;

namespace QualeTra.Base
{
    public class VerifyFormLoad : Form
    {
        private TextBox tbUser;
        private TextBox tbPwd;
        private Label lbInfo;

        /// <summary>
        /// 要确认的操作
        /// </summary>
        public string StrFormName = "";

        /// <summary>
        /// 0:当前登录用户确认;其它:输入用户名确认
        /// </summary>
        public int RunMode;

        public VerifyFormLoad()
        {
            tbUser = new TextBox { Location = new Point(90, 40), Width = 160 };
            tbPwd = new TextBox { Location = new Point(90, 70), Width = 160, UseSystemPasswordChar = true };
            lbInfo = new Label { Location = new Point(20, 100), AutoSize = true, ForeColor = Color.Red };
            Button btnOK = new Button { Text = "确定", Location = new Point(90, 125), Size = new Size(75, 26) };
            Button btnCancel = new Button { Text = "取消", Location = new Point(175, 125), Size = new Size(75, 26), DialogResult = DialogResult.Cancel };
            btnOK.Click += delegate { Verify(); };
            Controls.AddRange(new Control[] {
                new Label { Text = "用户名", Location = new Point(20, 43), AutoSize = true }, tbUser,
                new Label { Text = "密码", Location = new Point(20, 73), AutoSize = true }, tbPwd, lbInfo, btnOK, btnCancel });
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            ClientSize = new Size(280, 165);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            Load += delegate
            {
                Text = "验证: " + StrFormName;
                if (RunMode == 0)
                {
                    tbUser.Text = LoginUserInfo.UserName;
                    tbUser.ReadOnly = true;
                    ActiveControl = tbPwd;
                }
            };
        }

        private void Verify()
        {
            string strUserID;
            string strErr;
            if (CWLoginUserDA.LoginUserCheck(tbUser.Text.Trim(), tbPwd.Text, LoginUserInfo.Ufd, lbInfo, out strUserID, out strErr))
            {
                DialogResult = DialogResult.OK;
            }
        }
    }
}
