namespace QualeTra.Forms
{
    partial class LogSetForm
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
            this.lbDate = new WelteLor.Controls.JYLable();
            this.dtpDate = new WelteLor.Controls.JYDateTimePicker();
            this.dtpTime = new WelteLor.Controls.JYDateTimePicker();
            this.lbType = new WelteLor.Controls.JYLable();
            this.cmbType = new WelteLor.Controls.JYComboBox();
            this.lbEmployee = new WelteLor.Controls.JYLable();
            this.cmbEmployee = new WelteLor.Controls.JYComboBox();
            this.lbContent = new WelteLor.Controls.JYLable();
            this.tbContent = new WelteLor.Controls.JYTextBox();
            this.gbtnOK = new WelteLor.Controls.JY1Button();
            this.gbExit = new WelteLor.Controls.JY1Button();

            this.SuspendLayout();
            // 
            // lbDate
            // 
            this.lbDate.Name = "lbDate";
            this.lbDate.Location = new System.Drawing.Point(16, 19);
            this.lbDate.Size = new System.Drawing.Size(70, 20);
            this.lbDate.Text = "时间:";
            // 
            // dtpDate
            // 
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Location = new System.Drawing.Point(90, 16);
            this.dtpDate.Size = new System.Drawing.Size(120, 21);
            this.dtpDate.TabIndex = 0;
            this.dtpDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // dtpTime
            // 
            this.dtpTime.Name = "dtpTime";
            this.dtpTime.Location = new System.Drawing.Point(215, 16);
            this.dtpTime.Size = new System.Drawing.Size(75, 21);
            this.dtpTime.TabIndex = 1;
            this.dtpTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTime.CustomFormat = "HH:mm";
            this.dtpTime.ShowUpDown = true;
            // 
            // lbType
            // 
            this.lbType.Name = "lbType";
            this.lbType.Location = new System.Drawing.Point(16, 51);
            this.lbType.Size = new System.Drawing.Size(70, 20);
            this.lbType.Text = "类型:";
            // 
            // cmbType
            // 
            this.cmbType.Name = "cmbType";
            this.cmbType.Location = new System.Drawing.Point(90, 48);
            this.cmbType.Size = new System.Drawing.Size(200, 21);
            this.cmbType.TabIndex = 2;
            this.cmbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // lbEmployee
            // 
            this.lbEmployee.Name = "lbEmployee";
            this.lbEmployee.Location = new System.Drawing.Point(16, 83);
            this.lbEmployee.Size = new System.Drawing.Size(70, 20);
            this.lbEmployee.Text = "相关员工:";
            // 
            // cmbEmployee
            // 
            this.cmbEmployee.Name = "cmbEmployee";
            this.cmbEmployee.Location = new System.Drawing.Point(90, 80);
            this.cmbEmployee.Size = new System.Drawing.Size(200, 21);
            this.cmbEmployee.TabIndex = 3;
            this.cmbEmployee.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // lbContent
            // 
            this.lbContent.Name = "lbContent";
            this.lbContent.Location = new System.Drawing.Point(16, 115);
            this.lbContent.Size = new System.Drawing.Size(70, 20);
            this.lbContent.Text = "内容:";
            // 
            // tbContent
            // 
            this.tbContent.Name = "tbContent";
            this.tbContent.Location = new System.Drawing.Point(90, 112);
            this.tbContent.Size = new System.Drawing.Size(280, 21);
            this.tbContent.TabIndex = 4;
            this.tbContent.Multiline = true;
            this.tbContent.Height = 90;
            // 
            // gbtnOK
            // 
            this.gbtnOK.Name = "gbtnOK";
            this.gbtnOK.Location = new System.Drawing.Point(210, 214);
            this.gbtnOK.Size = new System.Drawing.Size(70, 26);
            this.gbtnOK.Text = "确定";
            this.gbtnOK.TabIndex = 5;
            this.gbtnOK.Click += new System.EventHandler(this.gbtnOK_Click);
            // 
            // gbExit
            // 
            this.gbExit.Name = "gbExit";
            this.gbExit.Location = new System.Drawing.Point(295, 214);
            this.gbExit.Size = new System.Drawing.Size(70, 26);
            this.gbExit.Text = "退出";
            this.gbExit.TabIndex = 6;
            this.gbExit.Click += new System.EventHandler(this.gbExit_Click);
            // 
            // LogSetForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(390, 254);
            this.Controls.Add(this.lbDate);
            this.Controls.Add(this.dtpDate);
            this.Controls.Add(this.dtpTime);
            this.Controls.Add(this.lbType);
            this.Controls.Add(this.cmbType);
            this.Controls.Add(this.lbEmployee);
            this.Controls.Add(this.cmbEmployee);
            this.Controls.Add(this.lbContent);
            this.Controls.Add(this.tbContent);
            this.Controls.Add(this.gbtnOK);
            this.Controls.Add(this.gbExit);
            this.Name = "LogSetForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "操作日志";
            this.CancelButton = this.gbExit;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;

            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private WelteLor.Controls.JYLable lbDate;
        private WelteLor.Controls.JYDateTimePicker dtpDate;
        private WelteLor.Controls.JYDateTimePicker dtpTime;
        private WelteLor.Controls.JYLable lbType;
        private WelteLor.Controls.JYComboBox cmbType;
        private WelteLor.Controls.JYLable lbEmployee;
        private WelteLor.Controls.JYComboBox cmbEmployee;
        private WelteLor.Controls.JYLable lbContent;
        private WelteLor.Controls.JYTextBox tbContent;
        private WelteLor.Controls.JY1Button gbtnOK;
        private WelteLor.Controls.JY1Button gbExit;
    }
}
