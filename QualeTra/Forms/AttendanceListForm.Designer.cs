namespace QualeTra.Forms
{
    partial class AttendanceListForm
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
            this.tcPages = new System.Windows.Forms.TabControl();
            this.tpDetail = new System.Windows.Forms.TabPage();
            this.tpSum = new System.Windows.Forms.TabPage();
            this.dgDatas = new WelteLor.Controls.JYDataGridView();
            this.cID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cRQ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cUSER_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cEMPLOYEE_NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cOPEN_TIME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cCLOSE_TIME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cStateName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cTYPE_NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cBZ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgSum = new WelteLor.Controls.JYDataGridView();
            this.sEMPLOYEE_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sEMPLOYEE_NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sWorkDays = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sLateDays = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sEarlyDays = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sAbsentDays = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sLeaveDays = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlQry = new WelteLor.Controls.JYPanel();
            this.lbBegin = new WelteLor.Controls.JYLable();
            this.dtpBegin = new WelteLor.Controls.JYDateTimePicker();
            this.lbTo = new WelteLor.Controls.JYLable();
            this.dtpEnd = new WelteLor.Controls.JYDateTimePicker();
            this.lbEmployee = new WelteLor.Controls.JYLable();
            this.cmbEmployee = new WelteLor.Controls.JYComboBox();
            this.gbtnQry = new WelteLor.Controls.JY1Button();
            this.tsTool = new System.Windows.Forms.ToolStrip();
            this.tsbAdd = new System.Windows.Forms.ToolStripButton();
            this.tsbEdit = new System.Windows.Forms.ToolStripButton();
            this.tsbExit = new System.Windows.Forms.ToolStripButton();
            this.tcPages.SuspendLayout();
            this.tpDetail.SuspendLayout();
            this.tpSum.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgDatas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgSum)).BeginInit();
            this.pnlQry.SuspendLayout();
            this.tsTool.SuspendLayout();
            this.SuspendLayout();
            // 
            // tcPages
            // 
            this.tcPages.Name = "tcPages";
            this.tcPages.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcPages.Controls.Add(this.tpDetail);
            this.tcPages.Controls.Add(this.tpSum);
            // 
            // tpDetail
            // 
            this.tpDetail.Name = "tpDetail";
            this.tpDetail.Text = "考勤明细";
            this.tpDetail.Controls.Add(this.dgDatas);
            // 
            // tpSum
            // 
            this.tpSum.Name = "tpSum";
            this.tpSum.Text = "考勤统计";
            this.tpSum.Controls.Add(this.dgSum);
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
            this.dgDatas.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgDatas_CellDoubleClick);
            this.dgDatas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.cID, this.cRQ, this.cUSER_ID, this.cEMPLOYEE_NAME, this.cOPEN_TIME, this.cCLOSE_TIME, this.cStateName, this.cTYPE_NAME, this.cBZ });
            // 
            // cID
            // 
            this.cID.Name = "cID";
            this.cID.DataPropertyName = "ID";
            this.cID.HeaderText = "ID";
            this.cID.Visible = false;
            // 
            // cRQ
            // 
            this.cRQ.Name = "cRQ";
            this.cRQ.DataPropertyName = "RQ";
            this.cRQ.HeaderText = "日期";
            this.cRQ.Width = 90;
            this.cRQ.DefaultCellStyle.Format = "yyyy-MM-dd";
            // 
            // cUSER_ID
            // 
            this.cUSER_ID.Name = "cUSER_ID";
            this.cUSER_ID.DataPropertyName = "USER_ID";
            this.cUSER_ID.HeaderText = "工号";
            this.cUSER_ID.Width = 70;
            // 
            // cEMPLOYEE_NAME
            // 
            this.cEMPLOYEE_NAME.Name = "cEMPLOYEE_NAME";
            this.cEMPLOYEE_NAME.DataPropertyName = "EMPLOYEE_NAME";
            this.cEMPLOYEE_NAME.HeaderText = "姓名";
            this.cEMPLOYEE_NAME.Width = 90;
            // 
            // cOPEN_TIME
            // 
            this.cOPEN_TIME.Name = "cOPEN_TIME";
            this.cOPEN_TIME.DataPropertyName = "OPEN_TIME";
            this.cOPEN_TIME.HeaderText = "签到";
            this.cOPEN_TIME.Width = 70;
            this.cOPEN_TIME.DefaultCellStyle.Format = "HH:mm";
            // 
            // cCLOSE_TIME
            // 
            this.cCLOSE_TIME.Name = "cCLOSE_TIME";
            this.cCLOSE_TIME.DataPropertyName = "CLOSE_TIME";
            this.cCLOSE_TIME.HeaderText = "签退";
            this.cCLOSE_TIME.Width = 70;
            this.cCLOSE_TIME.DefaultCellStyle.Format = "HH:mm";
            // 
            // cStateName
            // 
            this.cStateName.Name = "cStateName";
            this.cStateName.DataPropertyName = "StateName";
            this.cStateName.HeaderText = "状态";
            this.cStateName.Width = 80;
            // 
            // cTYPE_NAME
            // 
            this.cTYPE_NAME.Name = "cTYPE_NAME";
            this.cTYPE_NAME.DataPropertyName = "TYPE_NAME";
            this.cTYPE_NAME.HeaderText = "考勤类型";
            this.cTYPE_NAME.Width = 80;
            // 
            // cBZ
            // 
            this.cBZ.Name = "cBZ";
            this.cBZ.DataPropertyName = "BZ";
            this.cBZ.HeaderText = "备注";
            this.cBZ.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            // 
            // dgSum
            // 
            this.dgSum.Name = "dgSum";
            this.dgSum.AllowUserToAddRows = false;
            this.dgSum.AllowUserToDeleteRows = false;
            this.dgSum.ReadOnly = true;
            this.dgSum.MultiSelect = false;
            this.dgSum.RowHeadersVisible = false;
            this.dgSum.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgSum.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgSum.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.sEMPLOYEE_ID, this.sEMPLOYEE_NAME, this.sWorkDays, this.sLateDays, this.sEarlyDays, this.sAbsentDays, this.sLeaveDays });
            // 
            // sEMPLOYEE_ID
            // 
            this.sEMPLOYEE_ID.Name = "sEMPLOYEE_ID";
            this.sEMPLOYEE_ID.DataPropertyName = "EMPLOYEE_ID";
            this.sEMPLOYEE_ID.HeaderText = "工号";
            this.sEMPLOYEE_ID.Width = 70;
            // 
            // sEMPLOYEE_NAME
            // 
            this.sEMPLOYEE_NAME.Name = "sEMPLOYEE_NAME";
            this.sEMPLOYEE_NAME.DataPropertyName = "EMPLOYEE_NAME";
            this.sEMPLOYEE_NAME.HeaderText = "姓名";
            this.sEMPLOYEE_NAME.Width = 90;
            // 
            // sWorkDays
            // 
            this.sWorkDays.Name = "sWorkDays";
            this.sWorkDays.DataPropertyName = "WorkDays";
            this.sWorkDays.HeaderText = "出勤天数";
            this.sWorkDays.Width = 80;
            // 
            // sLateDays
            // 
            this.sLateDays.Name = "sLateDays";
            this.sLateDays.DataPropertyName = "LateDays";
            this.sLateDays.HeaderText = "迟到天数";
            this.sLateDays.Width = 80;
            // 
            // sEarlyDays
            // 
            this.sEarlyDays.Name = "sEarlyDays";
            this.sEarlyDays.DataPropertyName = "EarlyDays";
            this.sEarlyDays.HeaderText = "早退天数";
            this.sEarlyDays.Width = 80;
            // 
            // sAbsentDays
            // 
            this.sAbsentDays.Name = "sAbsentDays";
            this.sAbsentDays.DataPropertyName = "AbsentDays";
            this.sAbsentDays.HeaderText = "缺勤天数";
            this.sAbsentDays.Width = 80;
            // 
            // sLeaveDays
            // 
            this.sLeaveDays.Name = "sLeaveDays";
            this.sLeaveDays.DataPropertyName = "LeaveDays";
            this.sLeaveDays.HeaderText = "请假天数";
            this.sLeaveDays.Width = 80;
            this.sLeaveDays.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            // 
            // pnlQry
            // 
            this.pnlQry.Name = "pnlQry";
            this.pnlQry.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlQry.Size = new System.Drawing.Size(800, 36);
            this.pnlQry.Controls.Add(this.lbBegin);
            this.pnlQry.Controls.Add(this.dtpBegin);
            this.pnlQry.Controls.Add(this.lbTo);
            this.pnlQry.Controls.Add(this.dtpEnd);
            this.pnlQry.Controls.Add(this.lbEmployee);
            this.pnlQry.Controls.Add(this.cmbEmployee);
            this.pnlQry.Controls.Add(this.gbtnQry);
            // 
            // lbBegin
            // 
            this.lbBegin.Name = "lbBegin";
            this.lbBegin.Location = new System.Drawing.Point(8, 10);
            this.lbBegin.Size = new System.Drawing.Size(40, 20);
            this.lbBegin.Text = "日期:";
            // 
            // dtpBegin
            // 
            this.dtpBegin.Name = "dtpBegin";
            this.dtpBegin.Location = new System.Drawing.Point(50, 7);
            this.dtpBegin.Size = new System.Drawing.Size(110, 21);
            this.dtpBegin.TabIndex = 0;
            this.dtpBegin.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // lbTo
            // 
            this.lbTo.Name = "lbTo";
            this.lbTo.Location = new System.Drawing.Point(165, 10);
            this.lbTo.Size = new System.Drawing.Size(20, 20);
            this.lbTo.Text = "至";
            // 
            // dtpEnd
            // 
            this.dtpEnd.Name = "dtpEnd";
            this.dtpEnd.Location = new System.Drawing.Point(188, 7);
            this.dtpEnd.Size = new System.Drawing.Size(110, 21);
            this.dtpEnd.TabIndex = 0;
            this.dtpEnd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // lbEmployee
            // 
            this.lbEmployee.Name = "lbEmployee";
            this.lbEmployee.Location = new System.Drawing.Point(310, 10);
            this.lbEmployee.Size = new System.Drawing.Size(40, 20);
            this.lbEmployee.Text = "员工:";
            // 
            // cmbEmployee
            // 
            this.cmbEmployee.Name = "cmbEmployee";
            this.cmbEmployee.Location = new System.Drawing.Point(352, 7);
            this.cmbEmployee.Size = new System.Drawing.Size(150, 21);
            this.cmbEmployee.TabIndex = 0;
            this.cmbEmployee.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // gbtnQry
            // 
            this.gbtnQry.Name = "gbtnQry";
            this.gbtnQry.Location = new System.Drawing.Point(515, 5);
            this.gbtnQry.Size = new System.Drawing.Size(70, 26);
            this.gbtnQry.Text = "查询";
            this.gbtnQry.TabIndex = 0;
            this.gbtnQry.Click += new System.EventHandler(this.gbtnQry_Click);
            // 
            // tsTool
            // 
            this.tsTool.Name = "tsTool";
            this.tsTool.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsTool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.tsbAdd, this.tsbEdit, this.tsbExit });
            // 
            // tsbAdd
            // 
            this.tsbAdd.Name = "tsbAdd";
            this.tsbAdd.Text = "补签";
            this.tsbAdd.Click += new System.EventHandler(this.tsbAdd_Click);
            // 
            // tsbEdit
            // 
            this.tsbEdit.Name = "tsbEdit";
            this.tsbEdit.Text = "修改";
            this.tsbEdit.Click += new System.EventHandler(this.tsbEdit_Click);
            // 
            // tsbExit
            // 
            this.tsbExit.Name = "tsbExit";
            this.tsbExit.Text = "退出";
            this.tsbExit.Click += new System.EventHandler(this.tsbExit_Click);
            // 
            // AttendanceListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(860, 480);
            this.Controls.Add(this.tcPages);
            this.Controls.Add(this.pnlQry);
            this.Controls.Add(this.tsTool);
            this.Name = "AttendanceListForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "员工考勤";
            this.Shown += new System.EventHandler(this.AttendanceListForm_Shown);
            this.tsTool.ResumeLayout(false);
            this.pnlQry.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgSum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgDatas)).EndInit();
            this.tpSum.ResumeLayout(false);
            this.tpDetail.ResumeLayout(false);
            this.tcPages.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TabControl tcPages;
        private System.Windows.Forms.TabPage tpDetail;
        private System.Windows.Forms.TabPage tpSum;
        private WelteLor.Controls.JYDataGridView dgDatas;
        private System.Windows.Forms.DataGridViewTextBoxColumn cID;
        private System.Windows.Forms.DataGridViewTextBoxColumn cRQ;
        private System.Windows.Forms.DataGridViewTextBoxColumn cUSER_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn cEMPLOYEE_NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn cOPEN_TIME;
        private System.Windows.Forms.DataGridViewTextBoxColumn cCLOSE_TIME;
        private System.Windows.Forms.DataGridViewTextBoxColumn cStateName;
        private System.Windows.Forms.DataGridViewTextBoxColumn cTYPE_NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn cBZ;
        private WelteLor.Controls.JYDataGridView dgSum;
        private System.Windows.Forms.DataGridViewTextBoxColumn sEMPLOYEE_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn sEMPLOYEE_NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn sWorkDays;
        private System.Windows.Forms.DataGridViewTextBoxColumn sLateDays;
        private System.Windows.Forms.DataGridViewTextBoxColumn sEarlyDays;
        private System.Windows.Forms.DataGridViewTextBoxColumn sAbsentDays;
        private System.Windows.Forms.DataGridViewTextBoxColumn sLeaveDays;
        private WelteLor.Controls.JYPanel pnlQry;
        private WelteLor.Controls.JYLable lbBegin;
        private WelteLor.Controls.JYDateTimePicker dtpBegin;
        private WelteLor.Controls.JYLable lbTo;
        private WelteLor.Controls.JYDateTimePicker dtpEnd;
        private WelteLor.Controls.JYLable lbEmployee;
        private WelteLor.Controls.JYComboBox cmbEmployee;
        private WelteLor.Controls.JY1Button gbtnQry;
        private System.Windows.Forms.ToolStrip tsTool;
        private System.Windows.Forms.ToolStripButton tsbAdd;
        private System.Windows.Forms.ToolStripButton tsbEdit;
        private System.Windows.Forms.ToolStripButton tsbExit;
    }
}
