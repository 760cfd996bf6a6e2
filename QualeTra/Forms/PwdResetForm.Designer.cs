namespace QualeTra.Forms
{
    partial class PwdResetForm
    {
        /// <summary>
        /// Plain layout: the old, new and repeated password in a group box, the OK and exit
        /// buttons under it; exit and Esc close the dialog.
        /// </summary>
        private void InitializeComponent()
        {
            this.gbInfo = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tbOldPwd = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tbNewPwd = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.tbRePwd = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.lbMust = new System.Windows.Forms.Label();
            this.gbtnOK = new WelteLor.Controls.JY1Button();
            this.gbExit = new WelteLor.Controls.JY1Button();
            this.gbInfo.SuspendLayout();
            this.SuspendLayout();
            this.gbInfo.Controls.AddRange(new System.Windows.Forms.Control[] { this.label1, this.tbOldPwd, this.label4, this.tbNewPwd,
                this.label2, this.label7, this.tbRePwd, this.label3, this.lbMust });
            this.gbInfo.Location = new System.Drawing.Point(7, 4);
            this.gbInfo.Size = new System.Drawing.Size(330, 150);
            this.gbInfo.Text = "基本资料";
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(30, 32);
            this.label1.Text = "原密码";
            this.tbOldPwd.Location = new System.Drawing.Point(110, 28);
            this.tbOldPwd.Size = new System.Drawing.Size(160, 21);
            this.tbOldPwd.PasswordChar = '*';
            this.tbOldPwd.TabIndex = 0;
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(30, 64);
            this.label4.Text = "新密码";
            this.tbNewPwd.Location = new System.Drawing.Point(110, 60);
            this.tbNewPwd.Size = new System.Drawing.Size(160, 21);
            this.tbNewPwd.PasswordChar = '*';
            this.tbNewPwd.TabIndex = 1;
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(274, 64);
            this.label2.Text = "*";
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(30, 96);
            this.label7.Text = "确认密码";
            this.tbRePwd.Location = new System.Drawing.Point(110, 92);
            this.tbRePwd.Size = new System.Drawing.Size(160, 21);
            this.tbRePwd.PasswordChar = '*';
            this.tbRePwd.TabIndex = 2;
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Red;
            this.label3.Location = new System.Drawing.Point(274, 96);
            this.label3.Text = "*";
            this.lbMust.AutoSize = true;
            this.lbMust.ForeColor = System.Drawing.Color.Red;
            this.lbMust.Location = new System.Drawing.Point(110, 124);
            this.lbMust.Text = "* 为必填项";
            this.gbtnOK.Location = new System.Drawing.Point(170, 162);
            this.gbtnOK.Size = new System.Drawing.Size(75, 24);
            this.gbtnOK.TabIndex = 3;
            this.gbtnOK.Text = "确定";
            this.gbtnOK.Click += new System.EventHandler(this.gbtnOK_Click);
            this.gbExit.Location = new System.Drawing.Point(262, 162);
            this.gbExit.Size = new System.Drawing.Size(75, 24);
            this.gbExit.TabIndex = 4;
            this.gbExit.Text = "退出";
            this.gbExit.Click += new System.EventHandler(this.gbExit_Click);
            this.ClientSize = new System.Drawing.Size(345, 196);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.gbInfo, this.gbtnOK, this.gbExit });
            this.CancelButton = this.gbExit;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "划卡消费提取密码";
            this.gbInfo.ResumeLayout(false);
            this.gbInfo.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
