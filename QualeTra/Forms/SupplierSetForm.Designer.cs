/*
 * SupplierSetForm's controls: one labelled text box a supplier field in a group box, with OK and
 * Cancel below.
 */
namespace QualeTra.Forms
{
    partial class SupplierSetForm
    {
        private void InitializeComponent()
        {
            this.gbExit = new WelteLor.Controls.JY1Button();
            this.gbtnOK = new WelteLor.Controls.JY1Button();
            this.gbInfo = new WelteLor.Controls.JYGroupBox();
            this.label1 = new WelteLor.Controls.JYLable();
            this.tbName = new WelteLor.Controls.JYTextBox();
            this.label2 = new WelteLor.Controls.JYLable();
            this.tbUser = new WelteLor.Controls.JYTextBox();
            this.label4 = new WelteLor.Controls.JYLable();
            this.tbPhone = new WelteLor.Controls.JYTextBox();
            this.label5 = new WelteLor.Controls.JYLable();
            this.tbFaxNumber = new WelteLor.Controls.JYTextBox();
            this.label6 = new WelteLor.Controls.JYLable();
            this.tbEmail = new WelteLor.Controls.JYTextBox();
            this.label7 = new WelteLor.Controls.JYLable();
            this.tbBankNo = new WelteLor.Controls.JYTextBox();
            this.label9 = new WelteLor.Controls.JYLable();
            this.tbAddress = new WelteLor.Controls.JYTextBox();
            this.label10 = new WelteLor.Controls.JYLable();
            this.tbDes = new WelteLor.Controls.JYTextBox();
            this.gbInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbInfo
            // 
            this.gbInfo.Controls.Add(this.label1);
            this.gbInfo.Controls.Add(this.tbName);
            this.gbInfo.Controls.Add(this.label2);
            this.gbInfo.Controls.Add(this.tbUser);
            this.gbInfo.Controls.Add(this.label4);
            this.gbInfo.Controls.Add(this.tbPhone);
            this.gbInfo.Controls.Add(this.label5);
            this.gbInfo.Controls.Add(this.tbFaxNumber);
            this.gbInfo.Controls.Add(this.label6);
            this.gbInfo.Controls.Add(this.tbEmail);
            this.gbInfo.Controls.Add(this.label7);
            this.gbInfo.Controls.Add(this.tbBankNo);
            this.gbInfo.Controls.Add(this.label9);
            this.gbInfo.Controls.Add(this.tbAddress);
            this.gbInfo.Controls.Add(this.label10);
            this.gbInfo.Controls.Add(this.tbDes);
            this.gbInfo.Location = new System.Drawing.Point(10, 8);
            this.gbInfo.Name = "gbInfo";
            this.gbInfo.Size = new System.Drawing.Size(420, 280);
            this.gbInfo.TabStop = false;
            this.gbInfo.Text = "供应商信息";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(10, 26);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(90, 20);
            this.label1.Text = "供应商名称:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbName
            // 
            this.tbName.Location = new System.Drawing.Point(106, 24);
            this.tbName.Name = "tbName";
            this.tbName.Size = new System.Drawing.Size(290, 21);
            this.tbName.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(10, 56);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(90, 20);
            this.label2.Text = "联系人:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbUser
            // 
            this.tbUser.Location = new System.Drawing.Point(106, 54);
            this.tbUser.Name = "tbUser";
            this.tbUser.Size = new System.Drawing.Size(290, 21);
            this.tbUser.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(10, 86);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(90, 20);
            this.label4.Text = "电话:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbPhone
            // 
            this.tbPhone.Location = new System.Drawing.Point(106, 84);
            this.tbPhone.Name = "tbPhone";
            this.tbPhone.Size = new System.Drawing.Size(290, 21);
            this.tbPhone.TabIndex = 2;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(10, 116);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(90, 20);
            this.label5.Text = "传真:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbFaxNumber
            // 
            this.tbFaxNumber.Location = new System.Drawing.Point(106, 114);
            this.tbFaxNumber.Name = "tbFaxNumber";
            this.tbFaxNumber.Size = new System.Drawing.Size(290, 21);
            this.tbFaxNumber.TabIndex = 3;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(10, 146);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(90, 20);
            this.label6.Text = "邮箱:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbEmail
            // 
            this.tbEmail.Location = new System.Drawing.Point(106, 144);
            this.tbEmail.Name = "tbEmail";
            this.tbEmail.Size = new System.Drawing.Size(290, 21);
            this.tbEmail.TabIndex = 4;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(10, 176);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(90, 20);
            this.label7.Text = "开户帐号:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbBankNo
            // 
            this.tbBankNo.Location = new System.Drawing.Point(106, 174);
            this.tbBankNo.Name = "tbBankNo";
            this.tbBankNo.Size = new System.Drawing.Size(290, 21);
            this.tbBankNo.TabIndex = 5;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(10, 206);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(90, 20);
            this.label9.Text = "地址:";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbAddress
            // 
            this.tbAddress.Location = new System.Drawing.Point(106, 204);
            this.tbAddress.Name = "tbAddress";
            this.tbAddress.Size = new System.Drawing.Size(290, 21);
            this.tbAddress.TabIndex = 6;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(10, 236);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(90, 20);
            this.label10.Text = "备注:";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbDes
            // 
            this.tbDes.Location = new System.Drawing.Point(106, 234);
            this.tbDes.Name = "tbDes";
            this.tbDes.Size = new System.Drawing.Size(290, 21);
            this.tbDes.TabIndex = 7;
            // 
            // gbtnOK
            // 
            this.gbtnOK.Location = new System.Drawing.Point(222, 298);
            this.gbtnOK.Name = "gbtnOK";
            this.gbtnOK.Size = new System.Drawing.Size(96, 32);
            this.gbtnOK.TabIndex = 20;
            this.gbtnOK.Text = "确    定";
            this.gbtnOK.Click += new System.EventHandler(this.gbtnOK_Click);
            // 
            // gbExit
            // 
            this.gbExit.Location = new System.Drawing.Point(334, 298);
            this.gbExit.Name = "gbExit";
            this.gbExit.Size = new System.Drawing.Size(96, 32);
            this.gbExit.TabIndex = 21;
            this.gbExit.Text = "取    消";
            this.gbExit.Click += new System.EventHandler(this.gbExit_Click);
            // 
            // SupplierSetForm
            // 
            this.AcceptButton = this.gbtnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(440, 342);
            this.Controls.Add(this.gbInfo);
            this.Controls.Add(this.gbtnOK);
            this.Controls.Add(this.gbExit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SupplierSetForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "供应商信息";
            this.gbInfo.ResumeLayout(false);
            this.gbInfo.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
