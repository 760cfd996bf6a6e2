namespace QualeTra.Forms
{
    partial class HyCardPwdSetForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.cardPanel = new HyCardInfoPanel();
            this.gbOpt = new System.Windows.Forms.GroupBox();
            this.lblOldPwd = new System.Windows.Forms.Label();
            this.tbOldPwd = new System.Windows.Forms.TextBox();
            this.lblPwd1 = new System.Windows.Forms.Label();
            this.tbPwd1 = new System.Windows.Forms.TextBox();
            this.lblPwd2 = new System.Windows.Forms.Label();
            this.tbPwd2 = new System.Windows.Forms.TextBox();
            this.gbExit = new WelteLor.Controls.JY1Button();
            this.btnClear = new WelteLor.Controls.JY1Button();
            this.gbtnOK = new WelteLor.Controls.JY1Button();
            this.SuspendLayout();
            this.cardPanel.Caption = "会员卡";
            this.cardPanel.Location = new System.Drawing.Point(10, 8);
            this.cardPanel.Size = new System.Drawing.Size(510, 192);
            this.cardPanel.TabIndex = 1;
            this.cardPanel.Query += new System.EventHandler(this.cardPanel_Query);
            this.Controls.Add(this.cardPanel);
            this.gbOpt.Text = "操作";
            this.gbOpt.Location = new System.Drawing.Point(10, 206);
            this.gbOpt.Size = new System.Drawing.Size(510, 120);
            this.Controls.Add(this.gbOpt);
            this.lblOldPwd.Text = "原密码：";
            this.lblOldPwd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblOldPwd.Location = new System.Drawing.Point(10, 24);
            this.lblOldPwd.Size = new System.Drawing.Size(80, 22);
            this.tbOldPwd.Location = new System.Drawing.Point(94, 24);
            this.tbOldPwd.Size = new System.Drawing.Size(300, 23);
            this.tbOldPwd.TabIndex = 10;
            this.tbOldPwd.PasswordChar = (char)42;
            this.gbOpt.Controls.Add(this.lblOldPwd);
            this.gbOpt.Controls.Add(this.tbOldPwd);
            this.lblPwd1.Text = "新密码：";
            this.lblPwd1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblPwd1.Location = new System.Drawing.Point(10, 54);
            this.lblPwd1.Size = new System.Drawing.Size(80, 22);
            this.tbPwd1.Location = new System.Drawing.Point(94, 54);
            this.tbPwd1.Size = new System.Drawing.Size(300, 23);
            this.tbPwd1.TabIndex = 11;
            this.tbPwd1.PasswordChar = (char)42;
            this.gbOpt.Controls.Add(this.lblPwd1);
            this.gbOpt.Controls.Add(this.tbPwd1);
            this.lblPwd2.Text = "确认密码：";
            this.lblPwd2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblPwd2.Location = new System.Drawing.Point(10, 84);
            this.lblPwd2.Size = new System.Drawing.Size(80, 22);
            this.tbPwd2.Location = new System.Drawing.Point(94, 84);
            this.tbPwd2.Size = new System.Drawing.Size(300, 23);
            this.tbPwd2.TabIndex = 12;
            this.tbPwd2.PasswordChar = (char)42;
            this.gbOpt.Controls.Add(this.lblPwd2);
            this.gbOpt.Controls.Add(this.tbPwd2);
            this.gbExit.Text = "退出";
            this.gbExit.Location = new System.Drawing.Point(434, 336);
            this.gbExit.Size = new System.Drawing.Size(80, 28);
            this.gbExit.Click += new System.EventHandler(this.gbExit_Click);
            this.Controls.Add(this.gbExit);
            this.btnClear.Text = "重置密码";
            this.btnClear.Location = new System.Drawing.Point(348, 336);
            this.btnClear.Size = new System.Drawing.Size(80, 28);
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            this.Controls.Add(this.btnClear);
            this.gbtnOK.Text = "修改密码";
            this.gbtnOK.Location = new System.Drawing.Point(262, 336);
            this.gbtnOK.Size = new System.Drawing.Size(80, 28);
            this.gbtnOK.Click += new System.EventHandler(this.gbtnOK_Click);
            this.Controls.Add(this.gbtnOK);
            // 
            // HyCardPwdSetForm
            // 
            this.CancelButton = this.gbExit;
            this.ClientSize = new System.Drawing.Size(530, 376);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Name = "HyCardPwdSetForm";
            this.Text = "会员密码设置";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private HyCardInfoPanel cardPanel;
        private System.Windows.Forms.GroupBox gbOpt;
        private System.Windows.Forms.Label lblOldPwd;
        private System.Windows.Forms.TextBox tbOldPwd;
        private System.Windows.Forms.Label lblPwd1;
        private System.Windows.Forms.TextBox tbPwd1;
        private System.Windows.Forms.Label lblPwd2;
        private System.Windows.Forms.TextBox tbPwd2;
        private WelteLor.Controls.JY1Button gbExit;
        private WelteLor.Controls.JY1Button btnClear;
        private WelteLor.Controls.JY1Button gbtnOK;
    }
}
