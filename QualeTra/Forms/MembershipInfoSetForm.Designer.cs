namespace QualeTra.Forms
{
    partial class MembershipInfoSetForm
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox gbCard;
        private System.Windows.Forms.Label lbCardNoCaption;
        private System.Windows.Forms.Label lbCardNo;
        private System.Windows.Forms.Label lbCardTypeCaption;
        private System.Windows.Forms.Label lbCardType;
        private System.Windows.Forms.Label lbBalanceCaption;
        private System.Windows.Forms.Label lbBalance;
        private System.Windows.Forms.Label lbDonateCaption;
        private System.Windows.Forms.Label lbDonate;
        private System.Windows.Forms.Label lbEndDateCaption;
        private System.Windows.Forms.Label lbEndDate;
        private System.Windows.Forms.GroupBox gbInfo;
        private System.Windows.Forms.Label lbName;
        private System.Windows.Forms.TextBox tbName;
        private System.Windows.Forms.Label lbNameCode;
        private System.Windows.Forms.TextBox tbNameCode;
        private System.Windows.Forms.Label lbSex;
        private System.Windows.Forms.RadioButton rbMan;
        private System.Windows.Forms.RadioButton rbFemale;
        private System.Windows.Forms.Label lbBirthday;
        private System.Windows.Forms.DateTimePicker dtpBirthday;
        private System.Windows.Forms.Label lbPhone;
        private System.Windows.Forms.TextBox tbPhone;
        private System.Windows.Forms.Label lbQQ;
        private System.Windows.Forms.TextBox tbQQ;
        private System.Windows.Forms.Label lbWX;
        private System.Windows.Forms.TextBox tbWX;
        private System.Windows.Forms.Label lbIDCard;
        private System.Windows.Forms.TextBox tbIDCard;
        private System.Windows.Forms.Label lbReferrer;
        private System.Windows.Forms.TextBox tbReferrer;
        private System.Windows.Forms.Label lbFrom;
        private System.Windows.Forms.TextBox tbFrom;
        private System.Windows.Forms.Label lbRemark;
        private System.Windows.Forms.TextBox tbRemark;
        private System.Windows.Forms.PictureBox pbPhoto;
        private System.Windows.Forms.ContextMenuStrip cmsPhoto;
        private System.Windows.Forms.ToolStripMenuItem tsmiOpenFile;
        private System.Windows.Forms.ToolStripMenuItem tsmiPhoto;
        private System.Windows.Forms.ToolStripMenuItem tsmiClearPhoto;
        private System.Windows.Forms.GroupBox gbCounts;
        private System.Windows.Forms.DataGridView dgCounts;
        private WelteLor.Controls.JY1Button btnOK;
        private WelteLor.Controls.JY1Button btnExit;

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
            this.components = new System.ComponentModel.Container();
            this.gbCard = new System.Windows.Forms.GroupBox();
            this.lbCardNoCaption = new System.Windows.Forms.Label();
            this.lbCardNo = new System.Windows.Forms.Label();
            this.lbCardTypeCaption = new System.Windows.Forms.Label();
            this.lbCardType = new System.Windows.Forms.Label();
            this.lbBalanceCaption = new System.Windows.Forms.Label();
            this.lbBalance = new System.Windows.Forms.Label();
            this.lbDonateCaption = new System.Windows.Forms.Label();
            this.lbDonate = new System.Windows.Forms.Label();
            this.lbEndDateCaption = new System.Windows.Forms.Label();
            this.lbEndDate = new System.Windows.Forms.Label();
            this.gbInfo = new System.Windows.Forms.GroupBox();
            this.lbName = new System.Windows.Forms.Label();
            this.tbName = new System.Windows.Forms.TextBox();
            this.lbNameCode = new System.Windows.Forms.Label();
            this.tbNameCode = new System.Windows.Forms.TextBox();
            this.lbSex = new System.Windows.Forms.Label();
            this.rbMan = new System.Windows.Forms.RadioButton();
            this.rbFemale = new System.Windows.Forms.RadioButton();
            this.lbBirthday = new System.Windows.Forms.Label();
            this.dtpBirthday = new System.Windows.Forms.DateTimePicker();
            this.lbPhone = new System.Windows.Forms.Label();
            this.tbPhone = new System.Windows.Forms.TextBox();
            this.lbQQ = new System.Windows.Forms.Label();
            this.tbQQ = new System.Windows.Forms.TextBox();
            this.lbWX = new System.Windows.Forms.Label();
            this.tbWX = new System.Windows.Forms.TextBox();
            this.lbIDCard = new System.Windows.Forms.Label();
            this.tbIDCard = new System.Windows.Forms.TextBox();
            this.lbReferrer = new System.Windows.Forms.Label();
            this.tbReferrer = new System.Windows.Forms.TextBox();
            this.lbFrom = new System.Windows.Forms.Label();
            this.tbFrom = new System.Windows.Forms.TextBox();
            this.lbRemark = new System.Windows.Forms.Label();
            this.tbRemark = new System.Windows.Forms.TextBox();
            this.pbPhoto = new System.Windows.Forms.PictureBox();
            this.cmsPhoto = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiOpenFile = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiPhoto = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiClearPhoto = new System.Windows.Forms.ToolStripMenuItem();
            this.gbCounts = new System.Windows.Forms.GroupBox();
            this.dgCounts = new System.Windows.Forms.DataGridView();
            this.btnOK = new WelteLor.Controls.JY1Button();
            this.btnExit = new WelteLor.Controls.JY1Button();
            ((System.ComponentModel.ISupportInitialize)(this.pbPhoto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgCounts)).BeginInit();
            this.SuspendLayout();
            // 
            // gbCard: the card, read only
            // 
            this.gbCard.Text = "会员卡";
            this.gbCard.Location = new System.Drawing.Point(12, 8);
            this.gbCard.Size = new System.Drawing.Size(616, 70);
            this.lbCardNoCaption.Text = "卡号:";
            this.lbCardNoCaption.AutoSize = true;
            this.lbCardNoCaption.Location = new System.Drawing.Point(12, 22);
            this.lbCardNo.AutoSize = true;
            this.lbCardNo.Location = new System.Drawing.Point(70, 22);
            this.lbCardTypeCaption.Text = "卡类型:";
            this.lbCardTypeCaption.AutoSize = true;
            this.lbCardTypeCaption.Location = new System.Drawing.Point(210, 22);
            this.lbCardType.AutoSize = true;
            this.lbCardType.Location = new System.Drawing.Point(270, 22);
            this.lbEndDateCaption.Text = "有效期至:";
            this.lbEndDateCaption.AutoSize = true;
            this.lbEndDateCaption.Location = new System.Drawing.Point(410, 22);
            this.lbEndDate.AutoSize = true;
            this.lbEndDate.Location = new System.Drawing.Point(480, 22);
            this.lbBalanceCaption.Text = "储值余额:";
            this.lbBalanceCaption.AutoSize = true;
            this.lbBalanceCaption.Location = new System.Drawing.Point(12, 46);
            this.lbBalance.AutoSize = true;
            this.lbBalance.Location = new System.Drawing.Point(70, 46);
            this.lbDonateCaption.Text = "赠送余额:";
            this.lbDonateCaption.AutoSize = true;
            this.lbDonateCaption.Location = new System.Drawing.Point(210, 46);
            this.lbDonate.AutoSize = true;
            this.lbDonate.Location = new System.Drawing.Point(270, 46);
            this.gbCard.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.lbCardNoCaption, this.lbCardNo, this.lbCardTypeCaption, this.lbCardType, this.lbEndDateCaption, this.lbEndDate,
                this.lbBalanceCaption, this.lbBalance, this.lbDonateCaption, this.lbDonate });
            // 
            // gbInfo: the member's details, two columns, photo on the right
            // 
            this.gbInfo.Text = "会员资料";
            this.gbInfo.Location = new System.Drawing.Point(12, 84);
            this.gbInfo.Size = new System.Drawing.Size(616, 200);
            this.lbName.Text = "姓名:";
            this.lbName.AutoSize = true;
            this.lbName.Location = new System.Drawing.Point(12, 24);
            this.tbName.Location = new System.Drawing.Point(80, 20);
            this.tbName.Size = new System.Drawing.Size(130, 21);
            this.tbName.TabIndex = 0;
            this.lbNameCode.Text = "英文名:";
            this.lbNameCode.AutoSize = true;
            this.lbNameCode.Location = new System.Drawing.Point(225, 24);
            this.tbNameCode.Location = new System.Drawing.Point(290, 20);
            this.tbNameCode.Size = new System.Drawing.Size(130, 21);
            this.tbNameCode.TabIndex = 1;
            this.lbSex.Text = "性别:";
            this.lbSex.AutoSize = true;
            this.lbSex.Location = new System.Drawing.Point(12, 52);
            this.rbMan.Text = "男";
            this.rbMan.Location = new System.Drawing.Point(80, 50);
            this.rbMan.Size = new System.Drawing.Size(50, 20);
            this.rbMan.TabIndex = 2;
            this.rbFemale.Text = "女";
            this.rbFemale.Checked = true;
            this.rbFemale.Location = new System.Drawing.Point(140, 50);
            this.rbFemale.Size = new System.Drawing.Size(50, 20);
            this.rbFemale.TabIndex = 3;
            this.lbBirthday.Text = "生日:";
            this.lbBirthday.AutoSize = true;
            this.lbBirthday.Location = new System.Drawing.Point(225, 52);
            this.dtpBirthday.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpBirthday.ShowCheckBox = true;
            this.dtpBirthday.Checked = false;
            this.dtpBirthday.Location = new System.Drawing.Point(290, 48);
            this.dtpBirthday.Size = new System.Drawing.Size(130, 21);
            this.dtpBirthday.TabIndex = 4;
            this.lbPhone.Text = "电话:";
            this.lbPhone.AutoSize = true;
            this.lbPhone.Location = new System.Drawing.Point(12, 80);
            this.tbPhone.Location = new System.Drawing.Point(80, 76);
            this.tbPhone.Size = new System.Drawing.Size(130, 21);
            this.tbPhone.TabIndex = 5;
            this.lbIDCard.Text = "证件:";
            this.lbIDCard.AutoSize = true;
            this.lbIDCard.Location = new System.Drawing.Point(225, 80);
            this.tbIDCard.Location = new System.Drawing.Point(290, 76);
            this.tbIDCard.Size = new System.Drawing.Size(130, 21);
            this.tbIDCard.TabIndex = 6;
            this.lbQQ.Text = "QQ:";
            this.lbQQ.AutoSize = true;
            this.lbQQ.Location = new System.Drawing.Point(12, 108);
            this.tbQQ.Location = new System.Drawing.Point(80, 104);
            this.tbQQ.Size = new System.Drawing.Size(130, 21);
            this.tbQQ.TabIndex = 7;
            this.lbWX.Text = "微信:";
            this.lbWX.AutoSize = true;
            this.lbWX.Location = new System.Drawing.Point(225, 108);
            this.tbWX.Location = new System.Drawing.Point(290, 104);
            this.tbWX.Size = new System.Drawing.Size(130, 21);
            this.tbWX.TabIndex = 8;
            this.lbReferrer.Text = "介绍人:";
            this.lbReferrer.AutoSize = true;
            this.lbReferrer.Location = new System.Drawing.Point(12, 136);
            this.tbReferrer.Location = new System.Drawing.Point(80, 132);
            this.tbReferrer.Size = new System.Drawing.Size(130, 21);
            this.tbReferrer.TabIndex = 9;
            this.lbFrom.Text = "来源:";
            this.lbFrom.AutoSize = true;
            this.lbFrom.Location = new System.Drawing.Point(225, 136);
            this.tbFrom.Location = new System.Drawing.Point(290, 132);
            this.tbFrom.Size = new System.Drawing.Size(130, 21);
            this.tbFrom.TabIndex = 10;
            this.lbRemark.Text = "备注:";
            this.lbRemark.AutoSize = true;
            this.lbRemark.Location = new System.Drawing.Point(12, 164);
            this.tbRemark.Location = new System.Drawing.Point(80, 160);
            this.tbRemark.Size = new System.Drawing.Size(340, 21);
            this.tbRemark.TabIndex = 11;
            this.tsmiOpenFile.Text = "打开文件";
            this.tsmiOpenFile.Click += new System.EventHandler(this.tsmiOpenFile_Click);
            this.tsmiPhoto.Text = "拍照";
            this.tsmiPhoto.Click += new System.EventHandler(this.tsmiPhoto_Click);
            this.tsmiClearPhoto.Text = "清除照片";
            this.tsmiClearPhoto.Click += new System.EventHandler(this.tsmiClearPhoto_Click);
            this.cmsPhoto.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.tsmiOpenFile, this.tsmiPhoto, this.tsmiClearPhoto });
            this.pbPhoto.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbPhoto.ContextMenuStrip = this.cmsPhoto;
            this.pbPhoto.Location = new System.Drawing.Point(450, 20);
            this.pbPhoto.Size = new System.Drawing.Size(140, 160);
            this.pbPhoto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.gbInfo.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.lbName, this.tbName, this.lbNameCode, this.tbNameCode, this.lbSex, this.rbMan, this.rbFemale,
                this.lbBirthday, this.dtpBirthday, this.lbPhone, this.tbPhone, this.lbIDCard, this.tbIDCard, this.lbQQ, this.tbQQ,
                this.lbWX, this.tbWX, this.lbReferrer, this.tbReferrer, this.lbFrom, this.tbFrom, this.lbRemark, this.tbRemark, this.pbPhoto });
            // 
            // gbCounts: the member's visit-count items (double-click sets the unit price)
            // 
            this.gbCounts.Text = "计次项目(双击修改单价)";
            this.gbCounts.Location = new System.Drawing.Point(12, 290);
            this.gbCounts.Size = new System.Drawing.Size(616, 160);
            this.dgCounts.AllowUserToAddRows = false;
            this.dgCounts.AllowUserToDeleteRows = false;
            this.dgCounts.ReadOnly = true;
            this.dgCounts.RowHeadersVisible = false;
            this.dgCounts.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgCounts.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgCounts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgCounts.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgCounts_DataBindingComplete);
            this.dgCounts.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgCounts_CellDoubleClick);
            this.gbCounts.Controls.Add(this.dgCounts);
            // 
            // buttons
            // 
            this.btnOK.Text = "保存";
            this.btnOK.Location = new System.Drawing.Point(448, 460);
            this.btnOK.Size = new System.Drawing.Size(80, 28);
            this.btnOK.TabIndex = 20;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            this.btnExit.Text = "关闭";
            this.btnExit.Location = new System.Drawing.Point(540, 460);
            this.btnExit.Size = new System.Drawing.Size(80, 28);
            this.btnExit.TabIndex = 21;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // MembershipInfoSetForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 500);
            this.Controls.Add(this.gbCard);
            this.Controls.Add(this.gbInfo);
            this.Controls.Add(this.gbCounts);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnExit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MembershipInfoSetForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "会员资料";
            this.CancelButton = this.btnExit;
            ((System.ComponentModel.ISupportInitialize)(this.pbPhoto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgCounts)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
