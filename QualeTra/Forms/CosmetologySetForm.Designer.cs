namespace QualeTra.Forms
{
    partial class CosmetologySetForm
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
            this.pnlMain = new WelteLor.Controls.JYPanel();
            this.lbKh = new WelteLor.Controls.JYLable();
            this.tbKhName = new System.Windows.Forms.TextBox();
            this.gbtnMember = new WelteLor.Controls.JY1Button();
            this.lbDate = new WelteLor.Controls.JYLable();
            this.dtpDate = new WelteLor.Controls.JYDateTimePicker();
            this.lbSkinType = new WelteLor.Controls.JYLable();
            this.cmbSkinType = new WelteLor.Controls.JYComboBox();
            this.lbSkinState = new WelteLor.Controls.JYLable();
            this.tbSkinState = new System.Windows.Forms.TextBox();
            this.lbCare = new WelteLor.Controls.JYLable();
            this.tbCare = new System.Windows.Forms.TextBox();
            this.lbProducts = new WelteLor.Controls.JYLable();
            this.tbProducts = new System.Windows.Forms.TextBox();
            this.lbAdvice = new WelteLor.Controls.JYLable();
            this.tbAdvice = new System.Windows.Forms.TextBox();
            this.lbEmployee = new WelteLor.Controls.JYLable();
            this.cmbEmployee = new WelteLor.Controls.JYComboBox();
            this.gbtnOK = new WelteLor.Controls.JY1Button();
            this.gbtnCancel = new WelteLor.Controls.JY1Button();
            this.pnlMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Controls.Add(this.lbKh);
            this.pnlMain.Controls.Add(this.tbKhName);
            this.pnlMain.Controls.Add(this.gbtnMember);
            this.pnlMain.Controls.Add(this.lbDate);
            this.pnlMain.Controls.Add(this.dtpDate);
            this.pnlMain.Controls.Add(this.lbSkinType);
            this.pnlMain.Controls.Add(this.cmbSkinType);
            this.pnlMain.Controls.Add(this.lbSkinState);
            this.pnlMain.Controls.Add(this.tbSkinState);
            this.pnlMain.Controls.Add(this.lbCare);
            this.pnlMain.Controls.Add(this.tbCare);
            this.pnlMain.Controls.Add(this.lbProducts);
            this.pnlMain.Controls.Add(this.tbProducts);
            this.pnlMain.Controls.Add(this.lbAdvice);
            this.pnlMain.Controls.Add(this.tbAdvice);
            this.pnlMain.Controls.Add(this.lbEmployee);
            this.pnlMain.Controls.Add(this.cmbEmployee);
            this.pnlMain.Controls.Add(this.gbtnOK);
            this.pnlMain.Controls.Add(this.gbtnCancel);
            // 
            // lbKh
            // 
            this.lbKh.Name = "lbKh";
            this.lbKh.Location = new System.Drawing.Point(20, 20);
            this.lbKh.Size = new System.Drawing.Size(70, 20);
            this.lbKh.Text = "会员:";
            // 
            // tbKhName
            // 
            this.tbKhName.Name = "tbKhName";
            this.tbKhName.Location = new System.Drawing.Point(95, 17);
            this.tbKhName.Size = new System.Drawing.Size(160, 21);
            this.tbKhName.TabIndex = 0;
            this.tbKhName.ReadOnly = true;
            // 
            // gbtnMember
            // 
            this.gbtnMember.Name = "gbtnMember";
            this.gbtnMember.Location = new System.Drawing.Point(262, 15);
            this.gbtnMember.Size = new System.Drawing.Size(80, 26);
            this.gbtnMember.TabIndex = 1;
            this.gbtnMember.Text = "选择会员";
            this.gbtnMember.Click += new System.EventHandler(this.gbtnMember_Click);
            // 
            // lbDate
            // 
            this.lbDate.Name = "lbDate";
            this.lbDate.Location = new System.Drawing.Point(20, 52);
            this.lbDate.Size = new System.Drawing.Size(70, 20);
            this.lbDate.Text = "日期:";
            // 
            // dtpDate
            // 
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Location = new System.Drawing.Point(95, 49);
            this.dtpDate.Size = new System.Drawing.Size(110, 21);
            this.dtpDate.TabIndex = 2;
            this.dtpDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // lbSkinType
            // 
            this.lbSkinType.Name = "lbSkinType";
            this.lbSkinType.Location = new System.Drawing.Point(20, 84);
            this.lbSkinType.Size = new System.Drawing.Size(70, 20);
            this.lbSkinType.Text = "肤质:";
            // 
            // cmbSkinType
            // 
            this.cmbSkinType.Name = "cmbSkinType";
            this.cmbSkinType.Location = new System.Drawing.Point(95, 81);
            this.cmbSkinType.Size = new System.Drawing.Size(110, 21);
            this.cmbSkinType.TabIndex = 3;
            this.cmbSkinType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSkinType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            // 
            // lbSkinState
            // 
            this.lbSkinState.Name = "lbSkinState";
            this.lbSkinState.Location = new System.Drawing.Point(20, 116);
            this.lbSkinState.Size = new System.Drawing.Size(70, 20);
            this.lbSkinState.Text = "皮肤状况:";
            // 
            // tbSkinState
            // 
            this.tbSkinState.Name = "tbSkinState";
            this.tbSkinState.Location = new System.Drawing.Point(95, 113);
            this.tbSkinState.Size = new System.Drawing.Size(245, 40);
            this.tbSkinState.TabIndex = 4;
            this.tbSkinState.Multiline = true;
            // 
            // lbCare
            // 
            this.lbCare.Name = "lbCare";
            this.lbCare.Location = new System.Drawing.Point(20, 166);
            this.lbCare.Size = new System.Drawing.Size(70, 20);
            this.lbCare.Text = "护理项目:";
            // 
            // tbCare
            // 
            this.tbCare.Name = "tbCare";
            this.tbCare.Location = new System.Drawing.Point(95, 163);
            this.tbCare.Size = new System.Drawing.Size(245, 40);
            this.tbCare.TabIndex = 5;
            this.tbCare.Multiline = true;
            // 
            // lbProducts
            // 
            this.lbProducts.Name = "lbProducts";
            this.lbProducts.Location = new System.Drawing.Point(20, 216);
            this.lbProducts.Size = new System.Drawing.Size(70, 20);
            this.lbProducts.Text = "使用产品:";
            // 
            // tbProducts
            // 
            this.tbProducts.Name = "tbProducts";
            this.tbProducts.Location = new System.Drawing.Point(95, 213);
            this.tbProducts.Size = new System.Drawing.Size(245, 40);
            this.tbProducts.TabIndex = 6;
            this.tbProducts.Multiline = true;
            // 
            // lbAdvice
            // 
            this.lbAdvice.Name = "lbAdvice";
            this.lbAdvice.Location = new System.Drawing.Point(20, 266);
            this.lbAdvice.Size = new System.Drawing.Size(70, 20);
            this.lbAdvice.Text = "建议:";
            // 
            // tbAdvice
            // 
            this.tbAdvice.Name = "tbAdvice";
            this.tbAdvice.Location = new System.Drawing.Point(95, 263);
            this.tbAdvice.Size = new System.Drawing.Size(245, 40);
            this.tbAdvice.TabIndex = 7;
            this.tbAdvice.Multiline = true;
            // 
            // lbEmployee
            // 
            this.lbEmployee.Name = "lbEmployee";
            this.lbEmployee.Location = new System.Drawing.Point(20, 316);
            this.lbEmployee.Size = new System.Drawing.Size(70, 20);
            this.lbEmployee.Text = "美容师:";
            // 
            // cmbEmployee
            // 
            this.cmbEmployee.Name = "cmbEmployee";
            this.cmbEmployee.Location = new System.Drawing.Point(95, 313);
            this.cmbEmployee.Size = new System.Drawing.Size(160, 21);
            this.cmbEmployee.TabIndex = 8;
            this.cmbEmployee.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // gbtnOK
            // 
            this.gbtnOK.Name = "gbtnOK";
            this.gbtnOK.Location = new System.Drawing.Point(180, 352);
            this.gbtnOK.Size = new System.Drawing.Size(70, 26);
            this.gbtnOK.TabIndex = 9;
            this.gbtnOK.Text = "保存";
            this.gbtnOK.Click += new System.EventHandler(this.gbtnOK_Click);
            // 
            // gbtnCancel
            // 
            this.gbtnCancel.Name = "gbtnCancel";
            this.gbtnCancel.Location = new System.Drawing.Point(262, 352);
            this.gbtnCancel.Size = new System.Drawing.Size(70, 26);
            this.gbtnCancel.TabIndex = 10;
            this.gbtnCancel.Text = "取消";
            this.gbtnCancel.Click += new System.EventHandler(this.gbtnCancel_Click);
            // 
            // CosmetologySetForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(370, 395);
            this.Controls.Add(this.pnlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.CancelButton = this.gbtnCancel;
            this.Name = "CosmetologySetForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "美容档案";
            this.pnlMain.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private WelteLor.Controls.JYPanel pnlMain;
        private WelteLor.Controls.JYLable lbKh;
        private System.Windows.Forms.TextBox tbKhName;
        private WelteLor.Controls.JY1Button gbtnMember;
        private WelteLor.Controls.JYLable lbDate;
        private WelteLor.Controls.JYDateTimePicker dtpDate;
        private WelteLor.Controls.JYLable lbSkinType;
        private WelteLor.Controls.JYComboBox cmbSkinType;
        private WelteLor.Controls.JYLable lbSkinState;
        private System.Windows.Forms.TextBox tbSkinState;
        private WelteLor.Controls.JYLable lbCare;
        private System.Windows.Forms.TextBox tbCare;
        private WelteLor.Controls.JYLable lbProducts;
        private System.Windows.Forms.TextBox tbProducts;
        private WelteLor.Controls.JYLable lbAdvice;
        private System.Windows.Forms.TextBox tbAdvice;
        private WelteLor.Controls.JYLable lbEmployee;
        private WelteLor.Controls.JYComboBox cmbEmployee;
        private WelteLor.Controls.JY1Button gbtnOK;
        private WelteLor.Controls.JY1Button gbtnCancel;
    }
}
