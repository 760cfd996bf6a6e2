namespace QualeTra.Forms
{
    partial class EmployeeInfoSetForm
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
            this.gbInfo = new WelteLor.Controls.JYGroupBox();
            this.lbID = new WelteLor.Controls.JYLable();
            this.tbID = new WelteLor.Controls.JYTextBox();
            this.lbName = new WelteLor.Controls.JYLable();
            this.tbName = new WelteLor.Controls.JYTextBox();
            this.lbSex = new WelteLor.Controls.JYLable();
            this.cmbSex = new WelteLor.Controls.JYComboBox();
            this.lbTel = new WelteLor.Controls.JYLable();
            this.tbTel = new WelteLor.Controls.JYTextBox();
            this.lbGroup = new WelteLor.Controls.JYLable();
            this.cmbGroup = new WelteLor.Controls.JYComboBox();
            this.lbPost = new WelteLor.Controls.JYLable();
            this.cmbPost = new WelteLor.Controls.JYComboBox();
            this.lbInDate = new WelteLor.Controls.JYLable();
            this.dtpInDate = new WelteLor.Controls.JYDateTimePicker();
            this.lbIDCard = new WelteLor.Controls.JYLable();
            this.tbIDCard = new WelteLor.Controls.JYTextBox();
            this.lbAddr = new WelteLor.Controls.JYLable();
            this.tbAddr = new WelteLor.Controls.JYTextBox();
            this.lbSalary = new WelteLor.Controls.JYLable();
            this.tbSalary = new WelteLor.Controls.JYTextBox();
            this.lbPwd = new WelteLor.Controls.JYLable();
            this.tbPwd = new WelteLor.Controls.JYTextBox();
            this.lbDes = new WelteLor.Controls.JYLable();
            this.tbDes = new WelteLor.Controls.JYTextBox();
            this.cbWorking = new WelteLor.Controls.JYCheckBox();
            this.gbtnOK = new WelteLor.Controls.JY1Button();
            this.gbExit = new WelteLor.Controls.JY1Button();
            this.gbInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbInfo
            // 
            this.gbInfo.Controls.Add(this.lbID);
            this.gbInfo.Controls.Add(this.tbID);
            this.gbInfo.Controls.Add(this.lbName);
            this.gbInfo.Controls.Add(this.tbName);
            this.gbInfo.Controls.Add(this.lbSex);
            this.gbInfo.Controls.Add(this.cmbSex);
            this.gbInfo.Controls.Add(this.lbTel);
            this.gbInfo.Controls.Add(this.tbTel);
            this.gbInfo.Controls.Add(this.lbGroup);
            this.gbInfo.Controls.Add(this.cmbGroup);
            this.gbInfo.Controls.Add(this.lbPost);
            this.gbInfo.Controls.Add(this.cmbPost);
            this.gbInfo.Controls.Add(this.lbInDate);
            this.gbInfo.Controls.Add(this.dtpInDate);
            this.gbInfo.Controls.Add(this.lbIDCard);
            this.gbInfo.Controls.Add(this.tbIDCard);
            this.gbInfo.Controls.Add(this.lbAddr);
            this.gbInfo.Controls.Add(this.tbAddr);
            this.gbInfo.Controls.Add(this.lbSalary);
            this.gbInfo.Controls.Add(this.tbSalary);
            this.gbInfo.Controls.Add(this.lbPwd);
            this.gbInfo.Controls.Add(this.tbPwd);
            this.gbInfo.Controls.Add(this.lbDes);
            this.gbInfo.Controls.Add(this.tbDes);
            this.gbInfo.Controls.Add(this.cbWorking);
            this.gbInfo.Location = new System.Drawing.Point(12, 8);
            this.gbInfo.Name = "gbInfo";
            this.gbInfo.Size = new System.Drawing.Size(600, 240);
            this.gbInfo.Text = "员工资料";
            this.lbID.Location = new System.Drawing.Point(16, 23);
            this.lbID.Name = "lbID";
            this.lbID.Size = new System.Drawing.Size(70, 20);
            this.lbID.Text = "工号:";
            this.tbID.Location = new System.Drawing.Point(90, 20);
            this.tbID.Name = "tbID";
            this.tbID.Size = new System.Drawing.Size(190, 21);
            this.tbID.TabIndex = 0;
            this.lbName.Location = new System.Drawing.Point(316, 23);
            this.lbName.Name = "lbName";
            this.lbName.Size = new System.Drawing.Size(70, 20);
            this.lbName.Text = "姓名:";
            this.tbName.Location = new System.Drawing.Point(390, 20);
            this.tbName.Name = "tbName";
            this.tbName.Size = new System.Drawing.Size(190, 21);
            this.tbName.TabIndex = 1;
            this.lbSex.Location = new System.Drawing.Point(16, 55);
            this.lbSex.Name = "lbSex";
            this.lbSex.Size = new System.Drawing.Size(70, 20);
            this.lbSex.Text = "性别:";
            this.cmbSex.Location = new System.Drawing.Point(90, 52);
            this.cmbSex.Name = "cmbSex";
            this.cmbSex.Size = new System.Drawing.Size(190, 21);
            this.cmbSex.TabIndex = 2;
            this.lbTel.Location = new System.Drawing.Point(316, 55);
            this.lbTel.Name = "lbTel";
            this.lbTel.Size = new System.Drawing.Size(70, 20);
            this.lbTel.Text = "电话:";
            this.tbTel.Location = new System.Drawing.Point(390, 52);
            this.tbTel.Name = "tbTel";
            this.tbTel.Size = new System.Drawing.Size(190, 21);
            this.tbTel.TabIndex = 3;
            this.lbGroup.Location = new System.Drawing.Point(16, 87);
            this.lbGroup.Name = "lbGroup";
            this.lbGroup.Size = new System.Drawing.Size(70, 20);
            this.lbGroup.Text = "业绩组:";
            this.cmbGroup.Location = new System.Drawing.Point(90, 84);
            this.cmbGroup.Name = "cmbGroup";
            this.cmbGroup.Size = new System.Drawing.Size(190, 21);
            this.cmbGroup.TabIndex = 4;
            this.lbPost.Location = new System.Drawing.Point(316, 87);
            this.lbPost.Name = "lbPost";
            this.lbPost.Size = new System.Drawing.Size(70, 20);
            this.lbPost.Text = "职位:";
            this.cmbPost.Location = new System.Drawing.Point(390, 84);
            this.cmbPost.Name = "cmbPost";
            this.cmbPost.Size = new System.Drawing.Size(190, 21);
            this.cmbPost.TabIndex = 5;
            this.lbInDate.Location = new System.Drawing.Point(16, 119);
            this.lbInDate.Name = "lbInDate";
            this.lbInDate.Size = new System.Drawing.Size(70, 20);
            this.lbInDate.Text = "入职日期:";
            this.dtpInDate.Location = new System.Drawing.Point(90, 116);
            this.dtpInDate.Name = "dtpInDate";
            this.dtpInDate.Size = new System.Drawing.Size(190, 21);
            this.dtpInDate.TabIndex = 6;
            this.lbIDCard.Location = new System.Drawing.Point(316, 119);
            this.lbIDCard.Name = "lbIDCard";
            this.lbIDCard.Size = new System.Drawing.Size(70, 20);
            this.lbIDCard.Text = "身份证:";
            this.tbIDCard.Location = new System.Drawing.Point(390, 116);
            this.tbIDCard.Name = "tbIDCard";
            this.tbIDCard.Size = new System.Drawing.Size(190, 21);
            this.tbIDCard.TabIndex = 7;
            this.lbAddr.Location = new System.Drawing.Point(16, 151);
            this.lbAddr.Name = "lbAddr";
            this.lbAddr.Size = new System.Drawing.Size(70, 20);
            this.lbAddr.Text = "地址:";
            this.tbAddr.Location = new System.Drawing.Point(90, 148);
            this.tbAddr.Name = "tbAddr";
            this.tbAddr.Size = new System.Drawing.Size(190, 21);
            this.tbAddr.TabIndex = 8;
            this.lbSalary.Location = new System.Drawing.Point(316, 151);
            this.lbSalary.Name = "lbSalary";
            this.lbSalary.Size = new System.Drawing.Size(70, 20);
            this.lbSalary.Text = "底薪:";
            this.tbSalary.Location = new System.Drawing.Point(390, 148);
            this.tbSalary.Name = "tbSalary";
            this.tbSalary.Size = new System.Drawing.Size(190, 21);
            this.tbSalary.TabIndex = 9;
            this.lbPwd.Location = new System.Drawing.Point(16, 183);
            this.lbPwd.Name = "lbPwd";
            this.lbPwd.Size = new System.Drawing.Size(70, 20);
            this.lbPwd.Text = "签到密码:";
            this.tbPwd.Location = new System.Drawing.Point(90, 180);
            this.tbPwd.Name = "tbPwd";
            this.tbPwd.Size = new System.Drawing.Size(190, 21);
            this.tbPwd.TabIndex = 10;
            this.lbDes.Location = new System.Drawing.Point(316, 183);
            this.lbDes.Name = "lbDes";
            this.lbDes.Size = new System.Drawing.Size(70, 20);
            this.lbDes.Text = "备注:";
            this.tbDes.Location = new System.Drawing.Point(390, 180);
            this.tbDes.Name = "tbDes";
            this.tbDes.Size = new System.Drawing.Size(190, 21);
            this.tbDes.TabIndex = 11;
            this.cmbSex.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPost.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtpInDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpInDate.ShowCheckBox = true;
            this.tbPwd.PasswordChar = '*';
            this.cbWorking.Location = new System.Drawing.Point(16, 212);
            this.cbWorking.Name = "cbWorking";
            this.cbWorking.Size = new System.Drawing.Size(120, 20);
            this.cbWorking.TabIndex = 12;
            this.cbWorking.Text = "在职";
            // 
            // gbtnOK
            // 
            this.gbtnOK.Location = new System.Drawing.Point(430, 258);
            this.gbtnOK.Name = "gbtnOK";
            this.gbtnOK.Size = new System.Drawing.Size(80, 28);
            this.gbtnOK.TabIndex = 13;
            this.gbtnOK.Text = "确定";
            this.gbtnOK.Click += new System.EventHandler(this.gbtnOK_Click);
            // 
            // gbExit
            // 
            this.gbExit.Location = new System.Drawing.Point(530, 258);
            this.gbExit.Name = "gbExit";
            this.gbExit.Size = new System.Drawing.Size(80, 28);
            this.gbExit.TabIndex = 14;
            this.gbExit.Text = "退出";
            this.gbExit.Click += new System.EventHandler(this.gbExit_Click);
            // 
            // EmployeeInfoSetForm
            // 
            this.AcceptButton = this.gbtnOK;
            this.CancelButton = this.gbExit;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(626, 298);
            this.Controls.Add(this.gbInfo);
            this.Controls.Add(this.gbtnOK);
            this.Controls.Add(this.gbExit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EmployeeInfoSetForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "员工资料";
            this.gbInfo.ResumeLayout(false);
            this.gbInfo.PerformLayout();
            this.ResumeLayout(false);
        }

        private WelteLor.Controls.JYGroupBox gbInfo;
        private WelteLor.Controls.JYLable lbID;
        private WelteLor.Controls.JYTextBox tbID;
        private WelteLor.Controls.JYLable lbName;
        private WelteLor.Controls.JYTextBox tbName;
        private WelteLor.Controls.JYLable lbSex;
        private WelteLor.Controls.JYComboBox cmbSex;
        private WelteLor.Controls.JYLable lbTel;
        private WelteLor.Controls.JYTextBox tbTel;
        private WelteLor.Controls.JYLable lbGroup;
        private WelteLor.Controls.JYComboBox cmbGroup;
        private WelteLor.Controls.JYLable lbPost;
        private WelteLor.Controls.JYComboBox cmbPost;
        private WelteLor.Controls.JYLable lbInDate;
        private WelteLor.Controls.JYDateTimePicker dtpInDate;
        private WelteLor.Controls.JYLable lbIDCard;
        private WelteLor.Controls.JYTextBox tbIDCard;
        private WelteLor.Controls.JYLable lbAddr;
        private WelteLor.Controls.JYTextBox tbAddr;
        private WelteLor.Controls.JYLable lbSalary;
        private WelteLor.Controls.JYTextBox tbSalary;
        private WelteLor.Controls.JYLable lbPwd;
        private WelteLor.Controls.JYTextBox tbPwd;
        private WelteLor.Controls.JYLable lbDes;
        private WelteLor.Controls.JYTextBox tbDes;
        private WelteLor.Controls.JYCheckBox cbWorking;
        private WelteLor.Controls.JY1Button gbtnOK;
        private WelteLor.Controls.JY1Button gbExit;
    }
}
