namespace QualeTra.Forms
{
    partial class EmployeeAppraiseListForm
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
            this.cID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cRQ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cEMPLOYEE_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cEMPLOYEE_NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cTYPE_NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cSCORE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cCONTENT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cOPERATOR = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.tsbDel = new System.Windows.Forms.ToolStripButton();
            this.tsbExit = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgDatas)).BeginInit();
            this.pnlQry.SuspendLayout();
            this.tsTool.SuspendLayout();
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
            this.dgDatas.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgDatas_CellDoubleClick);
            this.dgDatas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.cID, this.cRQ, this.cEMPLOYEE_ID, this.cEMPLOYEE_NAME, this.cTYPE_NAME, this.cSCORE, this.cCONTENT, this.cOPERATOR });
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
            // cEMPLOYEE_ID
            // 
            this.cEMPLOYEE_ID.Name = "cEMPLOYEE_ID";
            this.cEMPLOYEE_ID.DataPropertyName = "EMPLOYEE_ID";
            this.cEMPLOYEE_ID.HeaderText = "工号";
            this.cEMPLOYEE_ID.Width = 70;
            // 
            // cEMPLOYEE_NAME
            // 
            this.cEMPLOYEE_NAME.Name = "cEMPLOYEE_NAME";
            this.cEMPLOYEE_NAME.DataPropertyName = "EMPLOYEE_NAME";
            this.cEMPLOYEE_NAME.HeaderText = "姓名";
            this.cEMPLOYEE_NAME.Width = 90;
            // 
            // cTYPE_NAME
            // 
            this.cTYPE_NAME.Name = "cTYPE_NAME";
            this.cTYPE_NAME.DataPropertyName = "TYPE_NAME";
            this.cTYPE_NAME.HeaderText = "评分项目";
            this.cTYPE_NAME.Width = 90;
            // 
            // cSCORE
            // 
            this.cSCORE.Name = "cSCORE";
            this.cSCORE.DataPropertyName = "SCORE";
            this.cSCORE.HeaderText = "评分";
            this.cSCORE.Width = 60;
            // 
            // cCONTENT
            // 
            this.cCONTENT.Name = "cCONTENT";
            this.cCONTENT.DataPropertyName = "CONTENT";
            this.cCONTENT.HeaderText = "说明";
            this.cCONTENT.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            // 
            // cOPERATOR
            // 
            this.cOPERATOR.Name = "cOPERATOR";
            this.cOPERATOR.DataPropertyName = "OPERATOR";
            this.cOPERATOR.HeaderText = "评分人";
            this.cOPERATOR.Width = 80;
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
            this.tsTool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.tsbAdd, this.tsbEdit, this.tsbDel, this.tsbExit });
            // 
            // tsbAdd
            // 
            this.tsbAdd.Name = "tsbAdd";
            this.tsbAdd.Text = "评分";
            this.tsbAdd.Click += new System.EventHandler(this.tsbAdd_Click);
            // 
            // tsbEdit
            // 
            this.tsbEdit.Name = "tsbEdit";
            this.tsbEdit.Text = "编辑";
            this.tsbEdit.Click += new System.EventHandler(this.tsbEdit_Click);
            // 
            // tsbDel
            // 
            this.tsbDel.Name = "tsbDel";
            this.tsbDel.Text = "删除";
            this.tsbDel.Click += new System.EventHandler(this.tsbDel_Click);
            // 
            // tsbExit
            // 
            this.tsbExit.Name = "tsbExit";
            this.tsbExit.Text = "退出";
            this.tsbExit.Click += new System.EventHandler(this.tsbExit_Click);
            // 
            // EmployeeAppraiseListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(820, 460);
            this.Controls.Add(this.dgDatas);
            this.Controls.Add(this.pnlQry);
            this.Controls.Add(this.tsTool);
            this.Name = "EmployeeAppraiseListForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "员工评分";
            this.Shown += new System.EventHandler(this.EmployeeAppraiseListForm_Shown);
            this.tsTool.ResumeLayout(false);
            this.pnlQry.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgDatas)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private WelteLor.Controls.JYDataGridView dgDatas;
        private System.Windows.Forms.DataGridViewTextBoxColumn cID;
        private System.Windows.Forms.DataGridViewTextBoxColumn cRQ;
        private System.Windows.Forms.DataGridViewTextBoxColumn cEMPLOYEE_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn cEMPLOYEE_NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn cTYPE_NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn cSCORE;
        private System.Windows.Forms.DataGridViewTextBoxColumn cCONTENT;
        private System.Windows.Forms.DataGridViewTextBoxColumn cOPERATOR;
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
        private System.Windows.Forms.ToolStripButton tsbDel;
        private System.Windows.Forms.ToolStripButton tsbExit;
    }
}
