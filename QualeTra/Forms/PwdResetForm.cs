/*
 * 划卡消费提取密码: the logged-in user's password (BASE_USER, as the login compares it) is changed
 * when the old one is right and the new one is typed twice alike (LoginUserBL).
 */
namespace QualeTra.Forms
{
    public partial class PwdResetForm : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        private WelteLor.Controls.JY1Button gbExit;
        private WelteLor.Controls.JY1Button gbtnOK;
        private System.Windows.Forms.GroupBox gbInfo;
        private System.Windows.Forms.TextBox tbRePwd;
        private System.Windows.Forms.TextBox tbNewPwd;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbOldPwd;
        private System.Windows.Forms.Label lbMust;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;

        public PwdResetForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The (object, EventArgs) signature matches System.EventHandler, so this method can be
        /// attached to a control's Click event.
        /// </summary>
        private void gbExit_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        private void gbtnOK_Click(object sender, System.EventArgs e)
        {
            if (tbNewPwd.Text.Length == 0 || tbNewPwd.Text != tbRePwd.Text)
            {
                Tip(tbNewPwd.Text.Length == 0 ? "请输入新密码！" : "两次输入的新密码不一致！");
                return;
            }
            AddOrUpdate();
        }

        /// <summary>
        /// 原密码相符时把登录用户(BASE_USER)的密码改为新密码
        /// </summary>
        private void AddOrUpdate()
        {
            LoginUserBL bl = new LoginUserBL();
            LoginUserItem user = bl.Get(WelteLor.DAL.LoginUserInfo.UserID);
            if (user.Password != tbOldPwd.Text)
            {
                Tip("原密码不正确！");
                return;
            }
            user.Password = tbNewPwd.Text;
            string strErr = bl.Save(user);
            Tip(strErr.Length == 0 ? "密码修改成功！" : strErr);
            if (strErr.Length == 0) this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void Tip(string strMessage)
        {
            System.Windows.Forms.MessageBox.Show(this, strMessage, "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
        }

        /// <summary>
        /// Overrides Form.Dispose; under the standard .NET dispose pattern, disposing is true when
        /// called through Dispose() and false when called from a finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
