namespace QualeTra.Forms
{
    partial class GetPwdForm
    {
        private System.Windows.Forms.Label lbUserName;
        private System.Windows.Forms.TextBox tbUserName;
        private System.Windows.Forms.Label lbPassword;
        private System.Windows.Forms.TextBox tbPassword;
        private System.Windows.Forms.Label lbMessage;
        private System.Windows.Forms.Button btnClose;

        private void InitializeComponent()
        {
            this.lbUserName = new System.Windows.Forms.Label();
            this.tbUserName = new System.Windows.Forms.TextBox();
            this.lbPassword = new System.Windows.Forms.Label();
            this.tbPassword = new System.Windows.Forms.TextBox();
            this.lbMessage = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.lbUserName.Text = "用户名:";
            this.lbUserName.Location = new System.Drawing.Point(20, 24);
            this.lbUserName.AutoSize = true;
            this.tbUserName.Location = new System.Drawing.Point(90, 20);
            this.tbUserName.Width = 180;
            this.tbUserName.ReadOnly = true;
            this.lbPassword.Text = "密码:";
            this.lbPassword.Location = new System.Drawing.Point(20, 58);
            this.lbPassword.AutoSize = true;
            this.tbPassword.Location = new System.Drawing.Point(90, 54);
            this.tbPassword.Width = 180;
            this.tbPassword.ReadOnly = true;
            this.lbMessage.Location = new System.Drawing.Point(20, 88);
            this.lbMessage.Size = new System.Drawing.Size(260, 36);
            this.lbMessage.ForeColor = System.Drawing.Color.Red;
            this.btnClose.Text = "关闭";
            this.btnClose.Location = new System.Drawing.Point(195, 128);
            this.btnClose.Size = new System.Drawing.Size(75, 26);
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.ClientSize = new System.Drawing.Size(300, 170);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.lbUserName, this.tbUserName, this.lbPassword, this.tbPassword, this.lbMessage, this.btnClose });
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "找回密码";
            this.Load += new System.EventHandler(this.GetPwdForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
