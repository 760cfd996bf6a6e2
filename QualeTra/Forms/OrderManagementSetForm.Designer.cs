namespace QualeTra.Forms
{
    partial class OrderManagementSetForm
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
            this.lbTel = new WelteLor.Controls.JYLable();
            this.tbTel = new System.Windows.Forms.TextBox();
            this.lbTime = new WelteLor.Controls.JYLable();
            this.dtpDate = new WelteLor.Controls.JYDateTimePicker();
            this.dtpTime = new WelteLor.Controls.JYDateTimePicker();
            this.lbEmployee = new WelteLor.Controls.JYLable();
            this.cmbEmployee = new WelteLor.Controls.JYComboBox();
            this.lbItem = new WelteLor.Controls.JYLable();
            this.cmbItem = new WelteLor.Controls.JYComboBox();
            this.lbMemo = new WelteLor.Controls.JYLable();
            this.tbMemo = new System.Windows.Forms.TextBox();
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
            this.pnlMain.Controls.Add(this.lbTel);
            this.pnlMain.Controls.Add(this.tbTel);
            this.pnlMain.Controls.Add(this.lbTime);
            this.pnlMain.Controls.Add(this.dtpDate);
            this.pnlMain.Controls.Add(this.dtpTime);
            this.pnlMain.Controls.Add(this.lbEmployee);
            this.pnlMain.Controls.Add(this.cmbEmployee);
            this.pnlMain.Controls.Add(this.lbItem);
            this.pnlMain.Controls.Add(this.cmbItem);
            this.pnlMain.Controls.Add(this.lbMemo);
            this.pnlMain.Controls.Add(this.tbMemo);
            this.pnlMain.Controls.Add(this.gbtnOK);
            this.pnlMain.Controls.Add(this.gbtnCancel);
            // 
            // lbKh
            // 
            this.lbKh.Name = "lbKh";
            this.lbKh.Location = new System.Drawing.Point(20, 20);
            this.lbKh.Size = new System.Drawing.Size(70, 20);
            this.lbKh.Text = "客户:";
            // 
            // tbKhName
            // 
            this.tbKhName.Name = "tbKhName";
            this.tbKhName.Location = new System.Drawing.Point(95, 17);
            this.tbKhName.Size = new System.Drawing.Size(160, 21);
            this.tbKhName.TabIndex = 0;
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
            // lbTel
            // 
            this.lbTel.Name = "lbTel";
            this.lbTel.Location = new System.Drawing.Point(20, 52);
            this.lbTel.Size = new System.Drawing.Size(70, 20);
            this.lbTel.Text = "电话:";
            // 
            // tbTel
            // 
            this.tbTel.Name = "tbTel";
            this.tbTel.Location = new System.Drawing.Point(95, 49);
            this.tbTel.Size = new System.Drawing.Size(160, 21);
            this.tbTel.TabIndex = 2;
            // 
            // lbTime
            // 
            this.lbTime.Name = "lbTime";
            this.lbTime.Location = new System.Drawing.Point(20, 84);
            this.lbTime.Size = new System.Drawing.Size(70, 20);
            this.lbTime.Text = "预约时间:";
            // 
            // dtpDate
            // 
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Location = new System.Drawing.Point(95, 81);
            this.dtpDate.Size = new System.Drawing.Size(110, 21);
            this.dtpDate.TabIndex = 3;
            this.dtpDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // dtpTime
            // 
            this.dtpTime.Name = "dtpTime";
            this.dtpTime.Location = new System.Drawing.Point(210, 81);
            this.dtpTime.Size = new System.Drawing.Size(80, 21);
            this.dtpTime.TabIndex = 4;
            this.dtpTime.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTime.CustomFormat = "HH:mm";
            this.dtpTime.ShowUpDown = true;
            // 
            // lbEmployee
            // 
            this.lbEmployee.Name = "lbEmployee";
            this.lbEmployee.Location = new System.Drawing.Point(20, 116);
            this.lbEmployee.Size = new System.Drawing.Size(70, 20);
            this.lbEmployee.Text = "员工:";
            // 
            // cmbEmployee
            // 
            this.cmbEmployee.Name = "cmbEmployee";
            this.cmbEmployee.Location = new System.Drawing.Point(95, 113);
            this.cmbEmployee.Size = new System.Drawing.Size(160, 21);
            this.cmbEmployee.TabIndex = 5;
            this.cmbEmployee.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // lbItem
            // 
            this.lbItem.Name = "lbItem";
            this.lbItem.Location = new System.Drawing.Point(20, 148);
            this.lbItem.Size = new System.Drawing.Size(70, 20);
            this.lbItem.Text = "项目:";
            // 
            // cmbItem
            // 
            this.cmbItem.Name = "cmbItem";
            this.cmbItem.Location = new System.Drawing.Point(95, 145);
            this.cmbItem.Size = new System.Drawing.Size(245, 21);
            this.cmbItem.TabIndex = 6;
            this.cmbItem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // lbMemo
            // 
            this.lbMemo.Name = "lbMemo";
            this.lbMemo.Location = new System.Drawing.Point(20, 180);
            this.lbMemo.Size = new System.Drawing.Size(70, 20);
            this.lbMemo.Text = "备注:";
            // 
            // tbMemo
            // 
            this.tbMemo.Name = "tbMemo";
            this.tbMemo.Location = new System.Drawing.Point(95, 177);
            this.tbMemo.Size = new System.Drawing.Size(245, 50);
            this.tbMemo.TabIndex = 7;
            this.tbMemo.Multiline = true;
            // 
            // gbtnOK
            // 
            this.gbtnOK.Name = "gbtnOK";
            this.gbtnOK.Location = new System.Drawing.Point(180, 245);
            this.gbtnOK.Size = new System.Drawing.Size(70, 26);
            this.gbtnOK.TabIndex = 8;
            this.gbtnOK.Text = "保存";
            this.gbtnOK.Click += new System.EventHandler(this.gbtnOK_Click);
            // 
            // gbtnCancel
            // 
            this.gbtnCancel.Name = "gbtnCancel";
            this.gbtnCancel.Location = new System.Drawing.Point(262, 245);
            this.gbtnCancel.Size = new System.Drawing.Size(70, 26);
            this.gbtnCancel.TabIndex = 9;
            this.gbtnCancel.Text = "取消";
            this.gbtnCancel.Click += new System.EventHandler(this.gbtnCancel_Click);
            // 
            // OrderManagementSetForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(370, 290);
            this.Controls.Add(this.pnlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.CancelButton = this.gbtnCancel;
            this.Name = "OrderManagementSetForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "预约登记";
            this.pnlMain.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private WelteLor.Controls.JYPanel pnlMain;
        private WelteLor.Controls.JYLable lbKh;
        private System.Windows.Forms.TextBox tbKhName;
        private WelteLor.Controls.JY1Button gbtnMember;
        private WelteLor.Controls.JYLable lbTel;
        private System.Windows.Forms.TextBox tbTel;
        private WelteLor.Controls.JYLable lbTime;
        private WelteLor.Controls.JYDateTimePicker dtpDate;
        private WelteLor.Controls.JYDateTimePicker dtpTime;
        private WelteLor.Controls.JYLable lbEmployee;
        private WelteLor.Controls.JYComboBox cmbEmployee;
        private WelteLor.Controls.JYLable lbItem;
        private WelteLor.Controls.JYComboBox cmbItem;
        private WelteLor.Controls.JYLable lbMemo;
        private System.Windows.Forms.TextBox tbMemo;
        private WelteLor.Controls.JY1Button gbtnOK;
        private WelteLor.Controls.JY1Button gbtnCancel;
    }
}
