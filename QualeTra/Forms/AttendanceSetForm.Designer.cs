namespace QualeTra.Forms
{
    partial class AttendanceSetForm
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
            this.lbEmployee = new WelteLor.Controls.JYLable();
            this.cmbEmployee = new WelteLor.Controls.JYComboBox();
            this.lbDate = new WelteLor.Controls.JYLable();
            this.dtpDate = new WelteLor.Controls.JYDateTimePicker();
            this.cbOpen = new WelteLor.Controls.JYCheckBox();
            this.dtpOpen = new WelteLor.Controls.JYDateTimePicker();
            this.cbClose = new WelteLor.Controls.JYCheckBox();
            this.dtpClose = new WelteLor.Controls.JYDateTimePicker();
            this.lbType = new WelteLor.Controls.JYLable();
            this.cmbType = new WelteLor.Controls.JYComboBox();
            this.lbBZ = new WelteLor.Controls.JYLable();
            this.tbBZ = new WelteLor.Controls.JYTextBox();
            this.lbState = new WelteLor.Controls.JYLable();
            this.gbtnOK = new WelteLor.Controls.JY1Button();
            this.gbExit = new WelteLor.Controls.JY1Button();

            this.SuspendLayout();
            // 
            // lbEmployee
            // 
            this.lbEmployee.Name = "lbEmployee";
            this.lbEmployee.Location = new System.Drawing.Point(16, 19);
            this.lbEmployee.Size = new System.Drawing.Size(70, 20);
            this.lbEmployee.Text = "员工:";
            // 
            // cmbEmployee
            // 
            this.cmbEmployee.Name = "cmbEmployee";
            this.cmbEmployee.Location = new System.Drawing.Point(90, 16);
            this.cmbEmployee.Size = new System.Drawing.Size(200, 21);
            this.cmbEmployee.TabIndex = 0;
            this.cmbEmployee.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEmployee.SelectedIndexChanged += new System.EventHandler(this.Day_Changed);
            // 
            // lbDate
            // 
            this.lbDate.Name = "lbDate";
            this.lbDate.Location = new System.Drawing.Point(16, 51);
            this.lbDate.Size = new System.Drawing.Size(70, 20);
            this.lbDate.Text = "日期:";
            // 
            // dtpDate
            // 
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Location = new System.Drawing.Point(90, 48);
            this.dtpDate.Size = new System.Drawing.Size(200, 21);
            this.dtpDate.TabIndex = 1;
            this.dtpDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDate.ValueChanged += new System.EventHandler(this.Day_Changed);
            // 
            // cbOpen
            // 
            this.cbOpen.Name = "cbOpen";
            this.cbOpen.Location = new System.Drawing.Point(16, 80);
            this.cbOpen.Size = new System.Drawing.Size(70, 20);
            this.cbOpen.Text = "签到:";
            this.cbOpen.TabIndex = 2;
            // 
            // dtpOpen
            // 
            this.dtpOpen.Name = "dtpOpen";
            this.dtpOpen.Location = new System.Drawing.Point(90, 80);
            this.dtpOpen.Size = new System.Drawing.Size(100, 21);
            this.dtpOpen.TabIndex = 3;
            this.dtpOpen.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpOpen.CustomFormat = "HH:mm";
            this.dtpOpen.ShowUpDown = true;
            // 
            // cbClose
            // 
            this.cbClose.Name = "cbClose";
            this.cbClose.Location = new System.Drawing.Point(16, 112);
            this.cbClose.Size = new System.Drawing.Size(70, 20);
            this.cbClose.Text = "签退:";
            this.cbClose.TabIndex = 4;
            // 
            // dtpClose
            // 
            this.dtpClose.Name = "dtpClose";
            this.dtpClose.Location = new System.Drawing.Point(90, 112);
            this.dtpClose.Size = new System.Drawing.Size(100, 21);
            this.dtpClose.TabIndex = 5;
            this.dtpClose.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpClose.CustomFormat = "HH:mm";
            this.dtpClose.ShowUpDown = true;
            // 
            // lbType
            // 
            this.lbType.Name = "lbType";
            this.lbType.Location = new System.Drawing.Point(16, 147);
            this.lbType.Size = new System.Drawing.Size(70, 20);
            this.lbType.Text = "考勤类型:";
            // 
            // cmbType
            // 
            this.cmbType.Name = "cmbType";
            this.cmbType.Location = new System.Drawing.Point(90, 144);
            this.cmbType.Size = new System.Drawing.Size(200, 21);
            this.cmbType.TabIndex = 6;
            this.cmbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // lbBZ
            // 
            this.lbBZ.Name = "lbBZ";
            this.lbBZ.Location = new System.Drawing.Point(16, 179);
            this.lbBZ.Size = new System.Drawing.Size(70, 20);
            this.lbBZ.Text = "备注:";
            // 
            // tbBZ
            // 
            this.tbBZ.Name = "tbBZ";
            this.tbBZ.Location = new System.Drawing.Point(90, 176);
            this.tbBZ.Size = new System.Drawing.Size(250, 21);
            this.tbBZ.TabIndex = 7;
            // 
            // lbState
            // 
            this.lbState.Name = "lbState";
            this.lbState.Location = new System.Drawing.Point(16, 211);
            this.lbState.Size = new System.Drawing.Size(320, 20);
            this.lbState.Text = "";
            // 
            // gbtnOK
            // 
            this.gbtnOK.Name = "gbtnOK";
            this.gbtnOK.Location = new System.Drawing.Point(180, 240);
            this.gbtnOK.Size = new System.Drawing.Size(70, 26);
            this.gbtnOK.Text = "确定";
            this.gbtnOK.TabIndex = 8;
            this.gbtnOK.Click += new System.EventHandler(this.gbtnOK_Click);
            // 
            // gbExit
            // 
            this.gbExit.Name = "gbExit";
            this.gbExit.Location = new System.Drawing.Point(265, 240);
            this.gbExit.Size = new System.Drawing.Size(70, 26);
            this.gbExit.Text = "退出";
            this.gbExit.TabIndex = 9;
            this.gbExit.Click += new System.EventHandler(this.gbExit_Click);
            // 
            // AttendanceSetForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(360, 280);
            this.Controls.Add(this.lbEmployee);
            this.Controls.Add(this.cmbEmployee);
            this.Controls.Add(this.lbDate);
            this.Controls.Add(this.dtpDate);
            this.Controls.Add(this.cbOpen);
            this.Controls.Add(this.dtpOpen);
            this.Controls.Add(this.cbClose);
            this.Controls.Add(this.dtpClose);
            this.Controls.Add(this.lbType);
            this.Controls.Add(this.cmbType);
            this.Controls.Add(this.lbBZ);
            this.Controls.Add(this.tbBZ);
            this.Controls.Add(this.lbState);
            this.Controls.Add(this.gbtnOK);
            this.Controls.Add(this.gbExit);
            this.Name = "AttendanceSetForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "考勤补签";
            this.AcceptButton = this.gbtnOK;
            this.CancelButton = this.gbExit;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;

            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private WelteLor.Controls.JYLable lbEmployee;
        private WelteLor.Controls.JYComboBox cmbEmployee;
        private WelteLor.Controls.JYLable lbDate;
        private WelteLor.Controls.JYDateTimePicker dtpDate;
        private WelteLor.Controls.JYCheckBox cbOpen;
        private WelteLor.Controls.JYDateTimePicker dtpOpen;
        private WelteLor.Controls.JYCheckBox cbClose;
        private WelteLor.Controls.JYDateTimePicker dtpClose;
        private WelteLor.Controls.JYLable lbType;
        private WelteLor.Controls.JYComboBox cmbType;
        private WelteLor.Controls.JYLable lbBZ;
        private WelteLor.Controls.JYTextBox tbBZ;
        private WelteLor.Controls.JYLable lbState;
        private WelteLor.Controls.JY1Button gbtnOK;
        private WelteLor.Controls.JY1Button gbExit;
    }
}
