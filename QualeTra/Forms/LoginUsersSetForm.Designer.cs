namespace QualeTra.Forms
{
    partial class LoginUsersSetForm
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
            this.pName = new System.Windows.Forms.Panel();
            this.lbName = new System.Windows.Forms.Label();
            this.tbName = new System.Windows.Forms.TextBox();
            this.pPwd = new System.Windows.Forms.Panel();
            this.lbPwd1 = new System.Windows.Forms.Label();
            this.tbPwd1 = new System.Windows.Forms.TextBox();
            this.lbPwd2 = new System.Windows.Forms.Label();
            this.tbPwd2 = new System.Windows.Forms.TextBox();
            this.pDes = new System.Windows.Forms.Panel();
            this.lbDes = new System.Windows.Forms.Label();
            this.tbDes = new System.Windows.Forms.TextBox();
            this.pStore = new System.Windows.Forms.Panel();
            this.lbStore = new System.Windows.Forms.Label();
            this.cmbStores = new System.Windows.Forms.ComboBox();
            this.lbRole = new System.Windows.Forms.Label();
            this.cmbRole = new System.Windows.Forms.ComboBox();
            this.btnFinger = new WelteLor.Controls.JY1Button();
            this.gbtnOK = new WelteLor.Controls.JY1Button();
            this.gbExit = new WelteLor.Controls.JY1Button();
            this.SuspendLayout();
            // 
            // pName
            // 
            this.pName.Controls.Add(this.lbName);
            this.pName.Controls.Add(this.tbName);
            this.pName.Location = new System.Drawing.Point(0, 10);
            this.pName.Name = "pName";
            this.pName.Size = new System.Drawing.Size(310, 30);
            // 
            // lbName
            // 
            this.lbName.Location = new System.Drawing.Point(12, 7);
            this.lbName.Name = "lbName";
            this.lbName.Size = new System.Drawing.Size(70, 20);
            this.lbName.Text = "用户名";
            // 
            // tbName
            // 
            this.tbName.Location = new System.Drawing.Point(88, 4);
            this.tbName.Name = "tbName";
            this.tbName.Size = new System.Drawing.Size(200, 21);
            // 
            // pPwd
            // 
            this.pPwd.Controls.Add(this.lbPwd1);
            this.pPwd.Controls.Add(this.tbPwd1);
            this.pPwd.Controls.Add(this.lbPwd2);
            this.pPwd.Controls.Add(this.tbPwd2);
            this.pPwd.Location = new System.Drawing.Point(0, 40);
            this.pPwd.Name = "pPwd";
            this.pPwd.Size = new System.Drawing.Size(310, 60);
            // 
            // lbPwd1
            // 
            this.lbPwd1.Location = new System.Drawing.Point(12, 7);
            this.lbPwd1.Name = "lbPwd1";
            this.lbPwd1.Size = new System.Drawing.Size(70, 20);
            this.lbPwd1.Text = "密码";
            // 
            // tbPwd1
            // 
            this.tbPwd1.Location = new System.Drawing.Point(88, 4);
            this.tbPwd1.Name = "tbPwd1";
            this.tbPwd1.Size = new System.Drawing.Size(200, 21);
            this.tbPwd1.PasswordChar = '*';
            // 
            // lbPwd2
            // 
            this.lbPwd2.Location = new System.Drawing.Point(12, 37);
            this.lbPwd2.Name = "lbPwd2";
            this.lbPwd2.Size = new System.Drawing.Size(70, 20);
            this.lbPwd2.Text = "确认密码";
            // 
            // tbPwd2
            // 
            this.tbPwd2.Location = new System.Drawing.Point(88, 34);
            this.tbPwd2.Name = "tbPwd2";
            this.tbPwd2.Size = new System.Drawing.Size(200, 21);
            this.tbPwd2.PasswordChar = '*';
            // 
            // pDes
            // 
            this.pDes.Controls.Add(this.lbDes);
            this.pDes.Controls.Add(this.tbDes);
            this.pDes.Location = new System.Drawing.Point(0, 100);
            this.pDes.Name = "pDes";
            this.pDes.Size = new System.Drawing.Size(310, 30);
            // 
            // lbDes
            // 
            this.lbDes.Location = new System.Drawing.Point(12, 7);
            this.lbDes.Name = "lbDes";
            this.lbDes.Size = new System.Drawing.Size(70, 20);
            this.lbDes.Text = "备注";
            // 
            // tbDes
            // 
            this.tbDes.Location = new System.Drawing.Point(88, 4);
            this.tbDes.Name = "tbDes";
            this.tbDes.Size = new System.Drawing.Size(200, 21);
            // 
            // pStore
            // 
            this.pStore.Controls.Add(this.lbStore);
            this.pStore.Controls.Add(this.cmbStores);
            this.pStore.Location = new System.Drawing.Point(0, 130);
            this.pStore.Name = "pStore";
            this.pStore.Size = new System.Drawing.Size(310, 30);
            // 
            // lbStore
            // 
            this.lbStore.Location = new System.Drawing.Point(12, 7);
            this.lbStore.Name = "lbStore";
            this.lbStore.Size = new System.Drawing.Size(70, 20);
            this.lbStore.Text = "门店";
            // 
            // cmbStores
            // 
            this.cmbStores.Location = new System.Drawing.Point(88, 4);
            this.cmbStores.Name = "cmbStores";
            this.cmbStores.Size = new System.Drawing.Size(200, 21);
            this.cmbStores.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // lbRole
            // 
            this.lbRole.Location = new System.Drawing.Point(12, 167);
            this.lbRole.Name = "lbRole";
            this.lbRole.Size = new System.Drawing.Size(70, 20);
            this.lbRole.Text = "身份";
            // 
            // cmbRole
            // 
            this.cmbRole.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRole.Location = new System.Drawing.Point(88, 164);
            this.cmbRole.Name = "cmbRole";
            this.cmbRole.Size = new System.Drawing.Size(200, 20);
            this.cmbRole.SelectedIndexChanged += new System.EventHandler(this.cmbRole_SelectedIndexChanged);
            // 
            // btnFinger
            // 
            this.btnFinger.Location = new System.Drawing.Point(12, 204);
            this.btnFinger.Name = "btnFinger";
            this.btnFinger.Size = new System.Drawing.Size(80, 28);
            this.btnFinger.Text = "指纹";
            this.btnFinger.Click += new System.EventHandler(this.btnFinger_Click);
            // 
            // gbtnOK
            // 
            this.gbtnOK.Location = new System.Drawing.Point(118, 204);
            this.gbtnOK.Name = "gbtnOK";
            this.gbtnOK.Size = new System.Drawing.Size(80, 28);
            this.gbtnOK.Text = "确定";
            this.gbtnOK.Click += new System.EventHandler(this.gbtnOK_Click);
            // 
            // gbExit
            // 
            this.gbExit.Location = new System.Drawing.Point(208, 204);
            this.gbExit.Name = "gbExit";
            this.gbExit.Size = new System.Drawing.Size(80, 28);
            this.gbExit.Text = "取消";
            this.gbExit.Click += new System.EventHandler(this.gbExit_Click);
            // 
            // LoginUsersSetForm
            // 
            this.AcceptButton = this.gbtnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(310, 244);
            this.Controls.Add(this.pName);
            this.Controls.Add(this.pPwd);
            this.Controls.Add(this.pDes);
            this.Controls.Add(this.pStore);
            this.Controls.Add(this.lbRole);
            this.Controls.Add(this.cmbRole);
            this.Controls.Add(this.btnFinger);
            this.Controls.Add(this.gbtnOK);
            this.Controls.Add(this.gbExit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LoginUsersSetForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "登录用户";
            // 是否总管(SetCmb reads it right after InitializeComponent): not the head administrator.
            this.Tag = "否";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel pName;
        private System.Windows.Forms.Label lbName;
        private System.Windows.Forms.TextBox tbName;
        private System.Windows.Forms.Panel pPwd;
        private System.Windows.Forms.Label lbPwd1;
        private System.Windows.Forms.TextBox tbPwd1;
        private System.Windows.Forms.Label lbPwd2;
        private System.Windows.Forms.TextBox tbPwd2;
        private System.Windows.Forms.Panel pDes;
        private System.Windows.Forms.Label lbDes;
        private System.Windows.Forms.TextBox tbDes;
        private System.Windows.Forms.Panel pStore;
        private System.Windows.Forms.Label lbStore;
        private System.Windows.Forms.ComboBox cmbStores;
        private System.Windows.Forms.Label lbRole;
        private System.Windows.Forms.ComboBox cmbRole;
        private WelteLor.Controls.JY1Button btnFinger;
        private WelteLor.Controls.JY1Button gbtnOK;
        private WelteLor.Controls.JY1Button gbExit;
    }
}
