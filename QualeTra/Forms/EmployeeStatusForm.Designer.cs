namespace QualeTra.Forms
{
    partial class EmployeeStatusForm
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
            this.dgDatas = new WelteLor.Controls.JYDataGridView();
            this.cEMPLOYEE_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cEMPLOYEE_NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cBMMC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cSHIFT_NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cStatusName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlSet = new WelteLor.Controls.JYPanel();
            this.pnlQry = new WelteLor.Controls.JYPanel();
            this.lbShift = new WelteLor.Controls.JYLable();
            this.cmbShift = new WelteLor.Controls.JYComboBox();
            this.lbStatus = new WelteLor.Controls.JYLable();
            this.cmbStatus = new WelteLor.Controls.JYComboBox();
            this.gbtnSet = new WelteLor.Controls.JY1Button();
            this.lbDay = new WelteLor.Controls.JYLable();
            this.dtpDay = new WelteLor.Controls.JYDateTimePicker();
            this.gbtnSave = new WelteLor.Controls.JY1Button();
            this.gbExit = new WelteLor.Controls.JY1Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgDatas)).BeginInit();
            this.pnlSet.SuspendLayout();
            this.pnlQry.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgDatas
            // 
            this.dgDatas.Name = "dgDatas";
            this.dgDatas.AllowUserToAddRows = false;
            this.dgDatas.AllowUserToDeleteRows = false;
            this.dgDatas.ReadOnly = true;
            this.dgDatas.MultiSelect = false;
            this.dgDatas.RowHeadersVisible = false;
            this.dgDatas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgDatas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgDatas.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgDatas_CellEnter);
            this.dgDatas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.cEMPLOYEE_ID, this.cEMPLOYEE_NAME, this.cBMMC, this.cSHIFT_NAME, this.cStatusName });
            // 
            // cEMPLOYEE_ID
            // 
            this.cEMPLOYEE_ID.Name = "cEMPLOYEE_ID";
            this.cEMPLOYEE_ID.DataPropertyName = "EMPLOYEE_ID";
            this.cEMPLOYEE_ID.HeaderText = "工号";
            this.cEMPLOYEE_ID.Width = 80;
            // 
            // cEMPLOYEE_NAME
            // 
            this.cEMPLOYEE_NAME.Name = "cEMPLOYEE_NAME";
            this.cEMPLOYEE_NAME.DataPropertyName = "EMPLOYEE_NAME";
            this.cEMPLOYEE_NAME.HeaderText = "姓名";
            this.cEMPLOYEE_NAME.Width = 100;
            // 
            // cBMMC
            // 
            this.cBMMC.Name = "cBMMC";
            this.cBMMC.DataPropertyName = "BMMC";
            this.cBMMC.HeaderText = "业绩组";
            this.cBMMC.Width = 100;
            // 
            // cSHIFT_NAME
            // 
            this.cSHIFT_NAME.Name = "cSHIFT_NAME";
            this.cSHIFT_NAME.DataPropertyName = "SHIFT_NAME";
            this.cSHIFT_NAME.HeaderText = "班次";
            this.cSHIFT_NAME.Width = 100;
            // 
            // cStatusName
            // 
            this.cStatusName.Name = "cStatusName";
            this.cStatusName.DataPropertyName = "StatusName";
            this.cStatusName.HeaderText = "当前状态";
            this.cStatusName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            // 
            // pnlSet
            // 
            this.pnlSet.Name = "pnlSet";
            this.pnlSet.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlSet.Size = new System.Drawing.Size(800, 40);
            this.pnlSet.Controls.Add(this.lbShift);
            this.pnlSet.Controls.Add(this.cmbShift);
            this.pnlSet.Controls.Add(this.lbStatus);
            this.pnlSet.Controls.Add(this.cmbStatus);
            this.pnlSet.Controls.Add(this.gbtnSet);
            // 
            // pnlQry
            // 
            this.pnlQry.Name = "pnlQry";
            this.pnlQry.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlQry.Size = new System.Drawing.Size(800, 36);
            this.pnlQry.Controls.Add(this.lbDay);
            this.pnlQry.Controls.Add(this.dtpDay);
            this.pnlQry.Controls.Add(this.gbtnSave);
            this.pnlQry.Controls.Add(this.gbExit);
            // 
            // lbShift
            // 
            this.lbShift.Name = "lbShift";
            this.lbShift.Location = new System.Drawing.Point(8, 12);
            this.lbShift.Size = new System.Drawing.Size(40, 20);
            this.lbShift.Text = "班次:";
            // 
            // cmbShift
            // 
            this.cmbShift.Name = "cmbShift";
            this.cmbShift.Location = new System.Drawing.Point(50, 9);
            this.cmbShift.Size = new System.Drawing.Size(120, 21);
            this.cmbShift.TabIndex = 0;
            this.cmbShift.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // lbStatus
            // 
            this.lbStatus.Name = "lbStatus";
            this.lbStatus.Location = new System.Drawing.Point(180, 12);
            this.lbStatus.Size = new System.Drawing.Size(40, 20);
            this.lbStatus.Text = "状态:";
            // 
            // cmbStatus
            // 
            this.cmbStatus.Name = "cmbStatus";
            this.cmbStatus.Location = new System.Drawing.Point(222, 9);
            this.cmbStatus.Size = new System.Drawing.Size(100, 21);
            this.cmbStatus.TabIndex = 0;
            this.cmbStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // gbtnSet
            // 
            this.gbtnSet.Name = "gbtnSet";
            this.gbtnSet.Location = new System.Drawing.Point(335, 7);
            this.gbtnSet.Size = new System.Drawing.Size(70, 26);
            this.gbtnSet.Text = "设置";
            this.gbtnSet.TabIndex = 0;
            this.gbtnSet.Click += new System.EventHandler(this.gbtnSet_Click);
            // 
            // lbDay
            // 
            this.lbDay.Name = "lbDay";
            this.lbDay.Location = new System.Drawing.Point(8, 10);
            this.lbDay.Size = new System.Drawing.Size(40, 20);
            this.lbDay.Text = "日期:";
            // 
            // dtpDay
            // 
            this.dtpDay.Name = "dtpDay";
            this.dtpDay.Location = new System.Drawing.Point(50, 7);
            this.dtpDay.Size = new System.Drawing.Size(120, 21);
            this.dtpDay.TabIndex = 0;
            this.dtpDay.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDay.ValueChanged += new System.EventHandler(this.dtpDay_ValueChanged);
            // 
            // gbtnSave
            // 
            this.gbtnSave.Name = "gbtnSave";
            this.gbtnSave.Location = new System.Drawing.Point(190, 5);
            this.gbtnSave.Size = new System.Drawing.Size(70, 26);
            this.gbtnSave.Text = "保存";
            this.gbtnSave.TabIndex = 0;
            this.gbtnSave.Click += new System.EventHandler(this.gbtnSave_Click);
            // 
            // gbExit
            // 
            this.gbExit.Name = "gbExit";
            this.gbExit.Location = new System.Drawing.Point(270, 5);
            this.gbExit.Size = new System.Drawing.Size(70, 26);
            this.gbExit.Text = "退出";
            this.gbExit.TabIndex = 0;
            this.gbExit.Click += new System.EventHandler(this.gbExit_Click);
            // 
            // EmployeeStatusForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 420);
            this.Controls.Add(this.dgDatas);
            this.Controls.Add(this.pnlSet);
            this.Controls.Add(this.pnlQry);
            this.Name = "EmployeeStatusForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "员工排班和状态";
            this.CancelButton = this.gbExit;
            this.pnlQry.ResumeLayout(false);
            this.pnlSet.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgDatas)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private WelteLor.Controls.JYDataGridView dgDatas;
        private System.Windows.Forms.DataGridViewTextBoxColumn cEMPLOYEE_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn cEMPLOYEE_NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn cBMMC;
        private System.Windows.Forms.DataGridViewTextBoxColumn cSHIFT_NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn cStatusName;
        private WelteLor.Controls.JYPanel pnlSet;
        private WelteLor.Controls.JYPanel pnlQry;
        private WelteLor.Controls.JYLable lbShift;
        private WelteLor.Controls.JYComboBox cmbShift;
        private WelteLor.Controls.JYLable lbStatus;
        private WelteLor.Controls.JYComboBox cmbStatus;
        private WelteLor.Controls.JY1Button gbtnSet;
        private WelteLor.Controls.JYLable lbDay;
        private WelteLor.Controls.JYDateTimePicker dtpDay;
        private WelteLor.Controls.JY1Button gbtnSave;
        private WelteLor.Controls.JY1Button gbExit;
    }
}
