namespace QualeTra.Forms
{
    partial class AbsenceSetForm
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
            this.lbType = new WelteLor.Controls.JYLable();
            this.cmbType = new WelteLor.Controls.JYComboBox();
            this.lbBegin = new WelteLor.Controls.JYLable();
            this.dtpBegin = new WelteLor.Controls.JYDateTimePicker();
            this.lbEnd = new WelteLor.Controls.JYLable();
            this.dtpEnd = new WelteLor.Controls.JYDateTimePicker();
            this.lbDays = new WelteLor.Controls.JYLable();
            this.tbDays = new WelteLor.Controls.JYTextBox();
            this.lbDaysNote = new WelteLor.Controls.JYLable();
            this.lbReason = new WelteLor.Controls.JYLable();
            this.tbReason = new WelteLor.Controls.JYTextBox();
            this.lbMonth = new WelteLor.Controls.JYLable();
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
            this.cmbEmployee.SelectedIndexChanged += new System.EventHandler(this.cmbEmployee_SelectedIndexChanged);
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
            this.cmbType.TabIndex = 1;
            this.cmbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // lbBegin
            // 
            this.lbBegin.Name = "lbBegin";
            this.lbBegin.Location = new System.Drawing.Point(16, 83);
            this.lbBegin.Size = new System.Drawing.Size(70, 20);
            this.lbBegin.Text = "开始日期:";
            // 
            // dtpBegin
            // 
            this.dtpBegin.Name = "dtpBegin";
            this.dtpBegin.Location = new System.Drawing.Point(90, 80);
            this.dtpBegin.Size = new System.Drawing.Size(200, 21);
            this.dtpBegin.TabIndex = 2;
            this.dtpBegin.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // lbEnd
            // 
            this.lbEnd.Name = "lbEnd";
            this.lbEnd.Location = new System.Drawing.Point(16, 115);
            this.lbEnd.Size = new System.Drawing.Size(70, 20);
            this.lbEnd.Text = "结束日期:";
            // 
            // dtpEnd
            // 
            this.dtpEnd.Name = "dtpEnd";
            this.dtpEnd.Location = new System.Drawing.Point(90, 112);
            this.dtpEnd.Size = new System.Drawing.Size(200, 21);
            this.dtpEnd.TabIndex = 3;
            this.dtpEnd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // lbDays
            // 
            this.lbDays.Name = "lbDays";
            this.lbDays.Location = new System.Drawing.Point(16, 147);
            this.lbDays.Size = new System.Drawing.Size(70, 20);
            this.lbDays.Text = "天数:";
            // 
            // tbDays
            // 
            this.tbDays.Name = "tbDays";
            this.tbDays.Location = new System.Drawing.Point(90, 144);
            this.tbDays.Size = new System.Drawing.Size(80, 21);
            this.tbDays.TabIndex = 4;
            // 
            // lbDaysNote
            // 
            this.lbDaysNote.Name = "lbDaysNote";
            this.lbDaysNote.Location = new System.Drawing.Point(175, 147);
            this.lbDaysNote.Size = new System.Drawing.Size(120, 20);
            this.lbDaysNote.Text = "(空为按日期计)";
            // 
            // lbReason
            // 
            this.lbReason.Name = "lbReason";
            this.lbReason.Location = new System.Drawing.Point(16, 179);
            this.lbReason.Size = new System.Drawing.Size(70, 20);
            this.lbReason.Text = "事由:";
            // 
            // tbReason
            // 
            this.tbReason.Name = "tbReason";
            this.tbReason.Location = new System.Drawing.Point(90, 176);
            this.tbReason.Size = new System.Drawing.Size(250, 21);
            this.tbReason.TabIndex = 5;
            // 
            // lbMonth
            // 
            this.lbMonth.Name = "lbMonth";
            this.lbMonth.Location = new System.Drawing.Point(16, 211);
            this.lbMonth.Size = new System.Drawing.Size(300, 20);
            this.lbMonth.Text = "";
            // 
            // gbtnOK
            // 
            this.gbtnOK.Name = "gbtnOK";
            this.gbtnOK.Location = new System.Drawing.Point(180, 240);
            this.gbtnOK.Size = new System.Drawing.Size(70, 26);
            this.gbtnOK.Text = "确定";
            this.gbtnOK.TabIndex = 6;
            this.gbtnOK.Click += new System.EventHandler(this.gbtnOK_Click);
            // 
            // gbExit
            // 
            this.gbExit.Name = "gbExit";
            this.gbExit.Location = new System.Drawing.Point(265, 240);
            this.gbExit.Size = new System.Drawing.Size(70, 26);
            this.gbExit.Text = "退出";
            this.gbExit.TabIndex = 7;
            this.gbExit.Click += new System.EventHandler(this.gbExit_Click);
            // 
            // AbsenceSetForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(360, 280);
            this.Controls.Add(this.lbEmployee);
            this.Controls.Add(this.cmbEmployee);
            this.Controls.Add(this.lbType);
            this.Controls.Add(this.cmbType);
            this.Controls.Add(this.lbBegin);
            this.Controls.Add(this.dtpBegin);
            this.Controls.Add(this.lbEnd);
            this.Controls.Add(this.dtpEnd);
            this.Controls.Add(this.lbDays);
            this.Controls.Add(this.tbDays);
            this.Controls.Add(this.lbDaysNote);
            this.Controls.Add(this.lbReason);
            this.Controls.Add(this.tbReason);
            this.Controls.Add(this.lbMonth);
            this.Controls.Add(this.gbtnOK);
            this.Controls.Add(this.gbExit);
            this.Name = "AbsenceSetForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "缺勤登记";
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
        private WelteLor.Controls.JYLable lbType;
        private WelteLor.Controls.JYComboBox cmbType;
        private WelteLor.Controls.JYLable lbBegin;
        private WelteLor.Controls.JYDateTimePicker dtpBegin;
        private WelteLor.Controls.JYLable lbEnd;
        private WelteLor.Controls.JYDateTimePicker dtpEnd;
        private WelteLor.Controls.JYLable lbDays;
        private WelteLor.Controls.JYTextBox tbDays;
        private WelteLor.Controls.JYLable lbDaysNote;
        private WelteLor.Controls.JYLable lbReason;
        private WelteLor.Controls.JYTextBox tbReason;
        private WelteLor.Controls.JYLable lbMonth;
        private WelteLor.Controls.JY1Button gbtnOK;
        private WelteLor.Controls.JY1Button gbExit;
    }
}
