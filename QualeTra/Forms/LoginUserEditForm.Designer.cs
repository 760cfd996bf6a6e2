namespace QualeTra.Forms
{
    partial class LoginUserEditForm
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
            this.lbUserID = new System.Windows.Forms.Label();
            this.tbUserID = new System.Windows.Forms.TextBox();
            this.lbName = new System.Windows.Forms.Label();
            this.tbName = new System.Windows.Forms.TextBox();
            this.lbPwd1 = new System.Windows.Forms.Label();
            this.tbPwd1 = new System.Windows.Forms.TextBox();
            this.lbPwd2 = new System.Windows.Forms.Label();
            this.tbPwd2 = new System.Windows.Forms.TextBox();
            this.lbStore = new System.Windows.Forms.Label();
            this.cmbStores = new System.Windows.Forms.ComboBox();
            this.lbRoles = new System.Windows.Forms.Label();
            this.clbRoles = new System.Windows.Forms.CheckedListBox();
            this.cbBarred = new System.Windows.Forms.CheckBox();
            this.gbtnOK = new WelteLor.Controls.JY1Button();
            this.gbExit = new WelteLor.Controls.JY1Button();
            this.SuspendLayout();
            // 
            // lbUserID
            // 
            this.lbUserID.Location = new System.Drawing.Point(12, 17);
            this.lbUserID.Name = "lbUserID";
            this.lbUserID.Size = new System.Drawing.Size(70, 20);
            this.lbUserID.Text = "登录名";
            // 
            // tbUserID
            // 
            this.tbUserID.Location = new System.Drawing.Point(88, 14);
            this.tbUserID.Name = "tbUserID";
            this.tbUserID.Size = new System.Drawing.Size(200, 21);
            // 
            // lbName
            // 
            this.lbName.Location = new System.Drawing.Point(12, 47);
            this.lbName.Name = "lbName";
            this.lbName.Size = new System.Drawing.Size(70, 20);
            this.lbName.Text = "姓名";
            // 
            // tbName
            // 
            this.tbName.Location = new System.Drawing.Point(88, 44);
            this.tbName.Name = "tbName";
            this.tbName.Size = new System.Drawing.Size(200, 21);
            // 
            // lbPwd1
            // 
            this.lbPwd1.Location = new System.Drawing.Point(12, 77);
            this.lbPwd1.Name = "lbPwd1";
            this.lbPwd1.Size = new System.Drawing.Size(70, 20);
            this.lbPwd1.Text = "密码";
            // 
            // tbPwd1
            // 
            this.tbPwd1.Location = new System.Drawing.Point(88, 74);
            this.tbPwd1.Name = "tbPwd1";
            this.tbPwd1.Size = new System.Drawing.Size(200, 21);
            this.tbPwd1.PasswordChar = '*';
            // 
            // lbPwd2
            // 
            this.lbPwd2.Location = new System.Drawing.Point(12, 107);
            this.lbPwd2.Name = "lbPwd2";
            this.lbPwd2.Size = new System.Drawing.Size(70, 20);
            this.lbPwd2.Text = "确认密码";
            // 
            // tbPwd2
            // 
            this.tbPwd2.Location = new System.Drawing.Point(88, 104);
            this.tbPwd2.Name = "tbPwd2";
            this.tbPwd2.Size = new System.Drawing.Size(200, 21);
            this.tbPwd2.PasswordChar = '*';
            // 
            // lbStore
            // 
            this.lbStore.Location = new System.Drawing.Point(12, 137);
            this.lbStore.Name = "lbStore";
            this.lbStore.Size = new System.Drawing.Size(70, 20);
            this.lbStore.Text = "门店";
            // 
            // cmbStores
            // 
            this.cmbStores.Location = new System.Drawing.Point(88, 134);
            this.cmbStores.Name = "cmbStores";
            this.cmbStores.Size = new System.Drawing.Size(200, 21);
            this.cmbStores.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // lbRoles
            // 
            this.lbRoles.Location = new System.Drawing.Point(12, 167);
            this.lbRoles.Name = "lbRoles";
            this.lbRoles.Size = new System.Drawing.Size(70, 20);
            this.lbRoles.Text = "角色";
            // 
            // clbRoles
            // 
            this.clbRoles.CheckOnClick = true;
            this.clbRoles.Location = new System.Drawing.Point(88, 164);
            this.clbRoles.Name = "clbRoles";
            this.clbRoles.Size = new System.Drawing.Size(200, 84);
            // 
            // cbBarred
            // 
            this.cbBarred.Location = new System.Drawing.Point(88, 256);
            this.cbBarred.Name = "cbBarred";
            this.cbBarred.Size = new System.Drawing.Size(200, 22);
            this.cbBarred.Text = "禁止登录";
            // 
            // gbtnOK
            // 
            this.gbtnOK.Location = new System.Drawing.Point(70, 288);
            this.gbtnOK.Name = "gbtnOK";
            this.gbtnOK.Size = new System.Drawing.Size(75, 28);
            this.gbtnOK.Text = "确定";
            this.gbtnOK.Click += new System.EventHandler(this.gbtnOK_Click);
            // 
            // gbExit
            // 
            this.gbExit.Location = new System.Drawing.Point(170, 288);
            this.gbExit.Name = "gbExit";
            this.gbExit.Size = new System.Drawing.Size(75, 28);
            this.gbExit.Text = "取消";
            this.gbExit.Click += new System.EventHandler(this.gbExit_Click);
            // 
            // LoginUserEditForm
            // 
            this.AcceptButton = this.gbtnOK;
            this.CancelButton = this.gbExit;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(310, 328);
            this.Controls.Add(this.lbUserID);
            this.Controls.Add(this.tbUserID);
            this.Controls.Add(this.lbName);
            this.Controls.Add(this.tbName);
            this.Controls.Add(this.lbPwd1);
            this.Controls.Add(this.tbPwd1);
            this.Controls.Add(this.lbPwd2);
            this.Controls.Add(this.tbPwd2);
            this.Controls.Add(this.lbStore);
            this.Controls.Add(this.cmbStores);
            this.Controls.Add(this.lbRoles);
            this.Controls.Add(this.clbRoles);
            this.Controls.Add(this.cbBarred);
            this.Controls.Add(this.gbtnOK);
            this.Controls.Add(this.gbExit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LoginUserEditForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "登录用户";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lbUserID;
        private System.Windows.Forms.TextBox tbUserID;
        private System.Windows.Forms.Label lbName;
        private System.Windows.Forms.TextBox tbName;
        private System.Windows.Forms.Label lbPwd1;
        private System.Windows.Forms.TextBox tbPwd1;
        private System.Windows.Forms.Label lbPwd2;
        private System.Windows.Forms.TextBox tbPwd2;
        private System.Windows.Forms.Label lbStore;
        private System.Windows.Forms.ComboBox cmbStores;
        private System.Windows.Forms.Label lbRoles;
        private System.Windows.Forms.CheckedListBox clbRoles;
        private System.Windows.Forms.CheckBox cbBarred;
        private WelteLor.Controls.JY1Button gbtnOK;
        private WelteLor.Controls.JY1Button gbExit;
    }
}
