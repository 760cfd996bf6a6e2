namespace QualeTra.Forms
{
    partial class EmployeeAppraiseSetForm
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
            this.lbType = new WelteLor.Controls.JYLable();
            this.cmbType = new WelteLor.Controls.JYComboBox();
            this.lbScore = new WelteLor.Controls.JYLable();
            this.tbScore = new WelteLor.Controls.JYTextBox();
            this.lbScoreNote = new WelteLor.Controls.JYLable();
            this.lbContent = new WelteLor.Controls.JYLable();
            this.tbContent = new WelteLor.Controls.JYTextBox();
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
            // 
            // lbType
            // 
            this.lbType.Name = "lbType";
            this.lbType.Location = new System.Drawing.Point(16, 83);
            this.lbType.Size = new System.Drawing.Size(70, 20);
            this.lbType.Text = "评分项目:";
            // 
            // cmbType
            // 
            this.cmbType.Name = "cmbType";
            this.cmbType.Location = new System.Drawing.Point(90, 80);
            this.cmbType.Size = new System.Drawing.Size(200, 21);
            this.cmbType.TabIndex = 2;
            this.cmbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // lbScore
            // 
            this.lbScore.Name = "lbScore";
            this.lbScore.Location = new System.Drawing.Point(16, 115);
            this.lbScore.Size = new System.Drawing.Size(70, 20);
            this.lbScore.Text = "评分:";
            // 
            // tbScore
            // 
            this.tbScore.Name = "tbScore";
            this.tbScore.Location = new System.Drawing.Point(90, 112);
            this.tbScore.Size = new System.Drawing.Size(80, 21);
            this.tbScore.TabIndex = 3;
            // 
            // lbScoreNote
            // 
            this.lbScoreNote.Name = "lbScoreNote";
            this.lbScoreNote.Location = new System.Drawing.Point(175, 115);
            this.lbScoreNote.Size = new System.Drawing.Size(120, 20);
            this.lbScoreNote.Text = "(0 到 100)";
            // 
            // lbContent
            // 
            this.lbContent.Name = "lbContent";
            this.lbContent.Location = new System.Drawing.Point(16, 147);
            this.lbContent.Size = new System.Drawing.Size(70, 20);
            this.lbContent.Text = "说明:";
            // 
            // tbContent
            // 
            this.tbContent.Name = "tbContent";
            this.tbContent.Location = new System.Drawing.Point(90, 144);
            this.tbContent.Size = new System.Drawing.Size(250, 21);
            this.tbContent.TabIndex = 4;
            // 
            // lbMonth
            // 
            this.lbMonth.Name = "lbMonth";
            this.lbMonth.Location = new System.Drawing.Point(16, 179);
            this.lbMonth.Size = new System.Drawing.Size(320, 20);
            this.lbMonth.Text = "";
            // 
            // gbtnOK
            // 
            this.gbtnOK.Name = "gbtnOK";
            this.gbtnOK.Location = new System.Drawing.Point(180, 210);
            this.gbtnOK.Size = new System.Drawing.Size(70, 26);
            this.gbtnOK.Text = "确定";
            this.gbtnOK.TabIndex = 5;
            this.gbtnOK.Click += new System.EventHandler(this.gbtnOK_Click);
            // 
            // gbExit
            // 
            this.gbExit.Name = "gbExit";
            this.gbExit.Location = new System.Drawing.Point(265, 210);
            this.gbExit.Size = new System.Drawing.Size(70, 26);
            this.gbExit.Text = "退出";
            this.gbExit.TabIndex = 6;
            this.gbExit.Click += new System.EventHandler(this.gbExit_Click);
            // 
            // EmployeeAppraiseSetForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(360, 250);
            this.Controls.Add(this.lbEmployee);
            this.Controls.Add(this.cmbEmployee);
            this.Controls.Add(this.lbDate);
            this.Controls.Add(this.dtpDate);
            this.Controls.Add(this.lbType);
            this.Controls.Add(this.cmbType);
            this.Controls.Add(this.lbScore);
            this.Controls.Add(this.tbScore);
            this.Controls.Add(this.lbScoreNote);
            this.Controls.Add(this.lbContent);
            this.Controls.Add(this.tbContent);
            this.Controls.Add(this.lbMonth);
            this.Controls.Add(this.gbtnOK);
            this.Controls.Add(this.gbExit);
            this.Name = "EmployeeAppraiseSetForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "员工评分";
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
        private WelteLor.Controls.JYLable lbType;
        private WelteLor.Controls.JYComboBox cmbType;
        private WelteLor.Controls.JYLable lbScore;
        private WelteLor.Controls.JYTextBox tbScore;
        private WelteLor.Controls.JYLable lbScoreNote;
        private WelteLor.Controls.JYLable lbContent;
        private WelteLor.Controls.JYTextBox tbContent;
        private WelteLor.Controls.JYLable lbMonth;
        private WelteLor.Controls.JY1Button gbtnOK;
        private WelteLor.Controls.JY1Button gbExit;
    }
}
