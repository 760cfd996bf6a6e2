/*
 * BranchSetForm's controls: a labelled box per store field and the two cross-store switches in a
 * group box, with Save and Close below.
 */
namespace QualeTra.Forms
{
    partial class BranchSetForm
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
            this.lbUser = new WelteLor.Controls.JYLable();
            this.tbUser = new WelteLor.Controls.JYTextBox();
            this.lbPhone = new WelteLor.Controls.JYLable();
            this.tbPhone = new WelteLor.Controls.JYTextBox();
            this.lbAddress = new WelteLor.Controls.JYLable();
            this.tbAddress = new WelteLor.Controls.JYTextBox();
            this.lbPostNumber = new WelteLor.Controls.JYLable();
            this.tbPostNumber = new WelteLor.Controls.JYTextBox();
            this.lbAccountName = new WelteLor.Controls.JYLable();
            this.tbAccountName = new WelteLor.Controls.JYTextBox();
            this.lbOpenBank = new WelteLor.Controls.JYLable();
            this.tbOpenBank = new WelteLor.Controls.JYTextBox();
            this.lbMonthSale = new WelteLor.Controls.JYLable();
            this.nudMonthSale = new System.Windows.Forms.NumericUpDown();
            this.lbMonthTask = new WelteLor.Controls.JYLable();
            this.nudMonthTask = new System.Windows.Forms.NumericUpDown();
            this.cbUseBranchsConsume = new WelteLor.Controls.JYCheckBox();
            this.cbUseBranchsSave = new WelteLor.Controls.JYCheckBox();
            this.gbtnOK = new WelteLor.Controls.JY1Button();
            this.gbExit = new WelteLor.Controls.JY1Button();
            this.gbInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudMonthSale)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMonthTask)).BeginInit();
            this.SuspendLayout();
            // 
            // gbInfo
            // 
            this.gbInfo.Controls.Add(this.lbID);
            this.gbInfo.Controls.Add(this.tbID);
            this.gbInfo.Controls.Add(this.lbName);
            this.gbInfo.Controls.Add(this.tbName);
            this.gbInfo.Controls.Add(this.lbUser);
            this.gbInfo.Controls.Add(this.tbUser);
            this.gbInfo.Controls.Add(this.lbPhone);
            this.gbInfo.Controls.Add(this.tbPhone);
            this.gbInfo.Controls.Add(this.lbAddress);
            this.gbInfo.Controls.Add(this.tbAddress);
            this.gbInfo.Controls.Add(this.lbPostNumber);
            this.gbInfo.Controls.Add(this.tbPostNumber);
            this.gbInfo.Controls.Add(this.lbAccountName);
            this.gbInfo.Controls.Add(this.tbAccountName);
            this.gbInfo.Controls.Add(this.lbOpenBank);
            this.gbInfo.Controls.Add(this.tbOpenBank);
            this.gbInfo.Controls.Add(this.lbMonthSale);
            this.gbInfo.Controls.Add(this.nudMonthSale);
            this.gbInfo.Controls.Add(this.lbMonthTask);
            this.gbInfo.Controls.Add(this.nudMonthTask);
            this.gbInfo.Controls.Add(this.cbUseBranchsConsume);
            this.gbInfo.Controls.Add(this.cbUseBranchsSave);
            this.gbInfo.Location = new System.Drawing.Point(10, 8);
            this.gbInfo.Name = "gbInfo";
            this.gbInfo.Size = new System.Drawing.Size(440, 358);
            this.gbInfo.TabStop = false;
            this.gbInfo.Text = "门店信息";
            // 
            // lbID
            // 
            this.lbID.Location = new System.Drawing.Point(10, 26);
            this.lbID.Name = "lbID";
            this.lbID.Size = new System.Drawing.Size(96, 20);
            this.lbID.Text = "门店编号:";
            this.lbID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbID
            // 
            this.tbID.Location = new System.Drawing.Point(112, 24);
            this.tbID.Name = "tbID";
            this.tbID.Size = new System.Drawing.Size(300, 21);
            this.tbID.TabIndex = 0;
            this.tbID.ReadOnly = true;
            // 
            // lbName
            // 
            this.lbName.Location = new System.Drawing.Point(10, 56);
            this.lbName.Name = "lbName";
            this.lbName.Size = new System.Drawing.Size(96, 20);
            this.lbName.Text = "门店名称:";
            this.lbName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbName
            // 
            this.tbName.Location = new System.Drawing.Point(112, 54);
            this.tbName.Name = "tbName";
            this.tbName.Size = new System.Drawing.Size(300, 21);
            this.tbName.TabIndex = 1;
            // 
            // lbUser
            // 
            this.lbUser.Location = new System.Drawing.Point(10, 86);
            this.lbUser.Name = "lbUser";
            this.lbUser.Size = new System.Drawing.Size(96, 20);
            this.lbUser.Text = "联系人:";
            this.lbUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbUser
            // 
            this.tbUser.Location = new System.Drawing.Point(112, 84);
            this.tbUser.Name = "tbUser";
            this.tbUser.Size = new System.Drawing.Size(300, 21);
            this.tbUser.TabIndex = 2;
            // 
            // lbPhone
            // 
            this.lbPhone.Location = new System.Drawing.Point(10, 116);
            this.lbPhone.Name = "lbPhone";
            this.lbPhone.Size = new System.Drawing.Size(96, 20);
            this.lbPhone.Text = "联系电话:";
            this.lbPhone.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbPhone
            // 
            this.tbPhone.Location = new System.Drawing.Point(112, 114);
            this.tbPhone.Name = "tbPhone";
            this.tbPhone.Size = new System.Drawing.Size(300, 21);
            this.tbPhone.TabIndex = 3;
            // 
            // lbAddress
            // 
            this.lbAddress.Location = new System.Drawing.Point(10, 146);
            this.lbAddress.Name = "lbAddress";
            this.lbAddress.Size = new System.Drawing.Size(96, 20);
            this.lbAddress.Text = "地址:";
            this.lbAddress.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbAddress
            // 
            this.tbAddress.Location = new System.Drawing.Point(112, 144);
            this.tbAddress.Name = "tbAddress";
            this.tbAddress.Size = new System.Drawing.Size(300, 21);
            this.tbAddress.TabIndex = 4;
            // 
            // lbPostNumber
            // 
            this.lbPostNumber.Location = new System.Drawing.Point(10, 176);
            this.lbPostNumber.Name = "lbPostNumber";
            this.lbPostNumber.Size = new System.Drawing.Size(96, 20);
            this.lbPostNumber.Text = "邮编:";
            this.lbPostNumber.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbPostNumber
            // 
            this.tbPostNumber.Location = new System.Drawing.Point(112, 174);
            this.tbPostNumber.Name = "tbPostNumber";
            this.tbPostNumber.Size = new System.Drawing.Size(300, 21);
            this.tbPostNumber.TabIndex = 5;
            // 
            // lbAccountName
            // 
            this.lbAccountName.Location = new System.Drawing.Point(10, 206);
            this.lbAccountName.Name = "lbAccountName";
            this.lbAccountName.Size = new System.Drawing.Size(96, 20);
            this.lbAccountName.Text = "开户名:";
            this.lbAccountName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbAccountName
            // 
            this.tbAccountName.Location = new System.Drawing.Point(112, 204);
            this.tbAccountName.Name = "tbAccountName";
            this.tbAccountName.Size = new System.Drawing.Size(300, 21);
            this.tbAccountName.TabIndex = 6;
            // 
            // lbOpenBank
            // 
            this.lbOpenBank.Location = new System.Drawing.Point(10, 236);
            this.lbOpenBank.Name = "lbOpenBank";
            this.lbOpenBank.Size = new System.Drawing.Size(96, 20);
            this.lbOpenBank.Text = "开户行:";
            this.lbOpenBank.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbOpenBank
            // 
            this.tbOpenBank.Location = new System.Drawing.Point(112, 234);
            this.tbOpenBank.Name = "tbOpenBank";
            this.tbOpenBank.Size = new System.Drawing.Size(300, 21);
            this.tbOpenBank.TabIndex = 7;
            // 
            // lbMonthSale
            // 
            this.lbMonthSale.Location = new System.Drawing.Point(10, 266);
            this.lbMonthSale.Name = "lbMonthSale";
            this.lbMonthSale.Size = new System.Drawing.Size(96, 20);
            this.lbMonthSale.Text = "月销售设定:";
            this.lbMonthSale.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // nudMonthSale
            // 
            this.nudMonthSale.Location = new System.Drawing.Point(112, 264);
            this.nudMonthSale.Name = "nudMonthSale";
            this.nudMonthSale.Size = new System.Drawing.Size(120, 21);
            this.nudMonthSale.TabIndex = 8;
            this.nudMonthSale.Maximum = new decimal(new int[] { 100000000, 0, 0, 0 });
            // 
            // lbMonthTask
            // 
            this.lbMonthTask.Location = new System.Drawing.Point(10, 296);
            this.lbMonthTask.Name = "lbMonthTask";
            this.lbMonthTask.Size = new System.Drawing.Size(96, 20);
            this.lbMonthTask.Text = "月任务设定:";
            this.lbMonthTask.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // nudMonthTask
            // 
            this.nudMonthTask.Location = new System.Drawing.Point(112, 294);
            this.nudMonthTask.Name = "nudMonthTask";
            this.nudMonthTask.Size = new System.Drawing.Size(120, 21);
            this.nudMonthTask.TabIndex = 9;
            this.nudMonthTask.Maximum = new decimal(new int[] { 100000000, 0, 0, 0 });
            // 
            // cbUseBranchsConsume
            // 
            this.cbUseBranchsConsume.Location = new System.Drawing.Point(112, 324);
            this.cbUseBranchsConsume.Name = "cbUseBranchsConsume";
            this.cbUseBranchsConsume.Size = new System.Drawing.Size(140, 22);
            this.cbUseBranchsConsume.TabIndex = 20;
            this.cbUseBranchsConsume.Text = "允许通店消费";
            // 
            // cbUseBranchsSave
            // 
            this.cbUseBranchsSave.Location = new System.Drawing.Point(262, 324);
            this.cbUseBranchsSave.Name = "cbUseBranchsSave";
            this.cbUseBranchsSave.Size = new System.Drawing.Size(140, 22);
            this.cbUseBranchsSave.TabIndex = 21;
            this.cbUseBranchsSave.Text = "允许通店储值";
            // 
            // gbtnOK
            // 
            this.gbtnOK.Location = new System.Drawing.Point(242, 376);
            this.gbtnOK.Name = "gbtnOK";
            this.gbtnOK.Size = new System.Drawing.Size(96, 32);
            this.gbtnOK.TabIndex = 30;
            this.gbtnOK.Text = "保    存";
            this.gbtnOK.Click += new System.EventHandler(this.gbtnOK_Click);
            // 
            // gbExit
            // 
            this.gbExit.Location = new System.Drawing.Point(354, 376);
            this.gbExit.Name = "gbExit";
            this.gbExit.Size = new System.Drawing.Size(96, 32);
            this.gbExit.TabIndex = 31;
            this.gbExit.Text = "关    闭";
            this.gbExit.Click += new System.EventHandler(this.gbExit_Click);
            // 
            // BranchSetForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(460, 420);
            this.Controls.Add(this.gbInfo);
            this.Controls.Add(this.gbtnOK);
            this.Controls.Add(this.gbExit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BranchSetForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "门店信息";
            ((System.ComponentModel.ISupportInitialize)(this.nudMonthSale)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMonthTask)).EndInit();
            this.gbInfo.ResumeLayout(false);
            this.gbInfo.PerformLayout();
            this.ResumeLayout(false);
        }

        private WelteLor.Controls.JYGroupBox gbInfo;
        private WelteLor.Controls.JYLable lbID;
        private WelteLor.Controls.JYTextBox tbID;
        private WelteLor.Controls.JYLable lbName;
        private WelteLor.Controls.JYTextBox tbName;
        private WelteLor.Controls.JYLable lbUser;
        private WelteLor.Controls.JYTextBox tbUser;
        private WelteLor.Controls.JYLable lbPhone;
        private WelteLor.Controls.JYTextBox tbPhone;
        private WelteLor.Controls.JYLable lbAddress;
        private WelteLor.Controls.JYTextBox tbAddress;
        private WelteLor.Controls.JYLable lbPostNumber;
        private WelteLor.Controls.JYTextBox tbPostNumber;
        private WelteLor.Controls.JYLable lbAccountName;
        private WelteLor.Controls.JYTextBox tbAccountName;
        private WelteLor.Controls.JYLable lbOpenBank;
        private WelteLor.Controls.JYTextBox tbOpenBank;
        private WelteLor.Controls.JYLable lbMonthSale;
        private System.Windows.Forms.NumericUpDown nudMonthSale;
        private WelteLor.Controls.JYLable lbMonthTask;
        private System.Windows.Forms.NumericUpDown nudMonthTask;
        private WelteLor.Controls.JYCheckBox cbUseBranchsConsume;
        private WelteLor.Controls.JYCheckBox cbUseBranchsSave;
        private WelteLor.Controls.JY1Button gbtnOK;
        private WelteLor.Controls.JY1Button gbExit;
    }
}
