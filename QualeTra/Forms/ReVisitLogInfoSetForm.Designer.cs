namespace QualeTra.Forms
{
    partial class ReVisitLogInfoSetForm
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
            this.lbResult = new WelteLor.Controls.JYLable();
            this.cmbResult = new WelteLor.Controls.JYComboBox();
            this.lbEmployee = new WelteLor.Controls.JYLable();
            this.cmbEmployee = new WelteLor.Controls.JYComboBox();
            this.lbContent = new WelteLor.Controls.JYLable();
            this.tbContent = new System.Windows.Forms.TextBox();
            this.chkNext = new System.Windows.Forms.CheckBox();
            this.dtpNext = new WelteLor.Controls.JYDateTimePicker();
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
            this.pnlMain.Controls.Add(this.lbResult);
            this.pnlMain.Controls.Add(this.cmbResult);
            this.pnlMain.Controls.Add(this.lbEmployee);
            this.pnlMain.Controls.Add(this.cmbEmployee);
            this.pnlMain.Controls.Add(this.lbContent);
            this.pnlMain.Controls.Add(this.tbContent);
            this.pnlMain.Controls.Add(this.chkNext);
            this.pnlMain.Controls.Add(this.dtpNext);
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
            // lbResult
            // 
            this.lbResult.Name = "lbResult";
            this.lbResult.Location = new System.Drawing.Point(20, 52);
            this.lbResult.Size = new System.Drawing.Size(70, 20);
            this.lbResult.Text = "回访结果:";
            // 
            // cmbResult
            // 
            this.cmbResult.Name = "cmbResult";
            this.cmbResult.Location = new System.Drawing.Point(95, 49);
            this.cmbResult.Size = new System.Drawing.Size(160, 21);
            this.cmbResult.TabIndex = 2;
            this.cmbResult.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // lbEmployee
            // 
            this.lbEmployee.Name = "lbEmployee";
            this.lbEmployee.Location = new System.Drawing.Point(20, 84);
            this.lbEmployee.Size = new System.Drawing.Size(70, 20);
            this.lbEmployee.Text = "回访员工:";
            // 
            // cmbEmployee
            // 
            this.cmbEmployee.Name = "cmbEmployee";
            this.cmbEmployee.Location = new System.Drawing.Point(95, 81);
            this.cmbEmployee.Size = new System.Drawing.Size(160, 21);
            this.cmbEmployee.TabIndex = 3;
            this.cmbEmployee.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // lbContent
            // 
            this.lbContent.Name = "lbContent";
            this.lbContent.Location = new System.Drawing.Point(20, 116);
            this.lbContent.Size = new System.Drawing.Size(70, 20);
            this.lbContent.Text = "回访内容:";
            // 
            // tbContent
            // 
            this.tbContent.Name = "tbContent";
            this.tbContent.Location = new System.Drawing.Point(95, 113);
            this.tbContent.Size = new System.Drawing.Size(245, 70);
            this.tbContent.TabIndex = 4;
            this.tbContent.Multiline = true;
            // 
            // chkNext
            // 
            this.chkNext.Name = "chkNext";
            this.chkNext.Location = new System.Drawing.Point(20, 196);
            this.chkNext.Size = new System.Drawing.Size(95, 21);
            this.chkNext.TabIndex = 5;
            this.chkNext.Text = "下次回访:";
            this.chkNext.CheckedChanged += new System.EventHandler(this.chkNext_CheckedChanged);
            // 
            // dtpNext
            // 
            this.dtpNext.Name = "dtpNext";
            this.dtpNext.Location = new System.Drawing.Point(120, 195);
            this.dtpNext.Size = new System.Drawing.Size(110, 21);
            this.dtpNext.TabIndex = 6;
            this.dtpNext.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpNext.Enabled = false;
            // 
            // gbtnOK
            // 
            this.gbtnOK.Name = "gbtnOK";
            this.gbtnOK.Location = new System.Drawing.Point(180, 235);
            this.gbtnOK.Size = new System.Drawing.Size(70, 26);
            this.gbtnOK.TabIndex = 7;
            this.gbtnOK.Text = "保存";
            this.gbtnOK.Click += new System.EventHandler(this.gbtnOK_Click);
            // 
            // gbtnCancel
            // 
            this.gbtnCancel.Name = "gbtnCancel";
            this.gbtnCancel.Location = new System.Drawing.Point(262, 235);
            this.gbtnCancel.Size = new System.Drawing.Size(70, 26);
            this.gbtnCancel.TabIndex = 8;
            this.gbtnCancel.Text = "取消";
            this.gbtnCancel.Click += new System.EventHandler(this.gbtnCancel_Click);
            // 
            // ReVisitLogInfoSetForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(370, 280);
            this.Controls.Add(this.pnlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.CancelButton = this.gbtnCancel;
            this.Name = "ReVisitLogInfoSetForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "回访记录";
            this.pnlMain.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private WelteLor.Controls.JYPanel pnlMain;
        private WelteLor.Controls.JYLable lbKh;
        private System.Windows.Forms.TextBox tbKhName;
        private WelteLor.Controls.JY1Button gbtnMember;
        private WelteLor.Controls.JYLable lbResult;
        private WelteLor.Controls.JYComboBox cmbResult;
        private WelteLor.Controls.JYLable lbEmployee;
        private WelteLor.Controls.JYComboBox cmbEmployee;
        private WelteLor.Controls.JYLable lbContent;
        private System.Windows.Forms.TextBox tbContent;
        private System.Windows.Forms.CheckBox chkNext;
        private WelteLor.Controls.JYDateTimePicker dtpNext;
        private WelteLor.Controls.JY1Button gbtnOK;
        private WelteLor.Controls.JY1Button gbtnCancel;
    }
}
