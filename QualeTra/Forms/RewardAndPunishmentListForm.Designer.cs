namespace QualeTra.Forms
{
    partial class RewardAndPunishmentListForm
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
            this.cTypeName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cITEM_NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cMONEY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cDESC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlSum = new WelteLor.Controls.JYPanel();
            this.lbSum = new WelteLor.Controls.JYLable();
            this.pnlQry = new WelteLor.Controls.JYPanel();
            this.lbBegin = new WelteLor.Controls.JYLable();
            this.dtpBegin = new WelteLor.Controls.JYDateTimePicker();
            this.lbTo = new WelteLor.Controls.JYLable();
            this.dtpEnd = new WelteLor.Controls.JYDateTimePicker();
            this.gbtnQry = new WelteLor.Controls.JY1Button();
            this.tsTool = new System.Windows.Forms.ToolStrip();
            this.tsbAdd = new System.Windows.Forms.ToolStripButton();
            this.tsbEdit = new System.Windows.Forms.ToolStripButton();
            this.tsbDel = new System.Windows.Forms.ToolStripButton();
            this.tsbRules = new System.Windows.Forms.ToolStripButton();
            this.tsbExit = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgDatas)).BeginInit();
            this.pnlSum.SuspendLayout();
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
            this.dgDatas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.cID, this.cRQ, this.cEMPLOYEE_ID, this.cEMPLOYEE_NAME, this.cTypeName, this.cITEM_NAME, this.cMONEY, this.cDESC });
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
            // cTypeName
            // 
            this.cTypeName.Name = "cTypeName";
            this.cTypeName.DataPropertyName = "TypeName";
            this.cTypeName.HeaderText = "类型";
            this.cTypeName.Width = 60;
            // 
            // cITEM_NAME
            // 
            this.cITEM_NAME.Name = "cITEM_NAME";
            this.cITEM_NAME.DataPropertyName = "ITEM_NAME";
            this.cITEM_NAME.HeaderText = "奖惩项目";
            this.cITEM_NAME.Width = 120;
            // 
            // cMONEY
            // 
            this.cMONEY.Name = "cMONEY";
            this.cMONEY.DataPropertyName = "MONEY";
            this.cMONEY.HeaderText = "金额";
            this.cMONEY.Width = 80;
            // 
            // cDESC
            // 
            this.cDESC.Name = "cDESC";
            this.cDESC.DataPropertyName = "DESC";
            this.cDESC.HeaderText = "说明";
            this.cDESC.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            // 
            // pnlSum
            // 
            this.pnlSum.Name = "pnlSum";
            this.pnlSum.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlSum.Size = new System.Drawing.Size(800, 32);
            this.pnlSum.Controls.Add(this.lbSum);
            // 
            // lbSum
            // 
            this.lbSum.Name = "lbSum";
            this.lbSum.Location = new System.Drawing.Point(8, 8);
            this.lbSum.Size = new System.Drawing.Size(600, 20);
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
            // gbtnQry
            // 
            this.gbtnQry.Name = "gbtnQry";
            this.gbtnQry.Location = new System.Drawing.Point(310, 5);
            this.gbtnQry.Size = new System.Drawing.Size(70, 26);
            this.gbtnQry.Text = "查询";
            this.gbtnQry.TabIndex = 0;
            this.gbtnQry.Click += new System.EventHandler(this.gbtnQry_Click);
            // 
            // tsTool
            // 
            this.tsTool.Name = "tsTool";
            this.tsTool.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsTool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.tsbAdd, this.tsbEdit, this.tsbDel, this.tsbRules, this.tsbExit });
            // 
            // tsbAdd
            // 
            this.tsbAdd.Name = "tsbAdd";
            this.tsbAdd.Text = "登记";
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
            // tsbRules
            // 
            this.tsbRules.Name = "tsbRules";
            this.tsbRules.Text = "门店规制";
            this.tsbRules.Click += new System.EventHandler(this.tsbRules_Click);
            // 
            // tsbExit
            // 
            this.tsbExit.Name = "tsbExit";
            this.tsbExit.Text = "退出";
            this.tsbExit.Click += new System.EventHandler(this.tsbExit_Click);
            // 
            // RewardAndPunishmentListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(820, 460);
            this.Controls.Add(this.dgDatas);
            this.Controls.Add(this.pnlSum);
            this.Controls.Add(this.pnlQry);
            this.Controls.Add(this.tsTool);
            this.Name = "RewardAndPunishmentListForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "员工奖惩";
            this.Shown += new System.EventHandler(this.RewardAndPunishmentListForm_Shown);
            this.tsTool.ResumeLayout(false);
            this.pnlQry.ResumeLayout(false);
            this.pnlSum.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgDatas)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private WelteLor.Controls.JYDataGridView dgDatas;
        private System.Windows.Forms.DataGridViewTextBoxColumn cID;
        private System.Windows.Forms.DataGridViewTextBoxColumn cRQ;
        private System.Windows.Forms.DataGridViewTextBoxColumn cEMPLOYEE_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn cEMPLOYEE_NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn cTypeName;
        private System.Windows.Forms.DataGridViewTextBoxColumn cITEM_NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn cMONEY;
        private System.Windows.Forms.DataGridViewTextBoxColumn cDESC;
        private WelteLor.Controls.JYPanel pnlSum;
        private WelteLor.Controls.JYLable lbSum;
        private WelteLor.Controls.JYPanel pnlQry;
        private WelteLor.Controls.JYLable lbBegin;
        private WelteLor.Controls.JYDateTimePicker dtpBegin;
        private WelteLor.Controls.JYLable lbTo;
        private WelteLor.Controls.JYDateTimePicker dtpEnd;
        private WelteLor.Controls.JY1Button gbtnQry;
        private System.Windows.Forms.ToolStrip tsTool;
        private System.Windows.Forms.ToolStripButton tsbAdd;
        private System.Windows.Forms.ToolStripButton tsbEdit;
        private System.Windows.Forms.ToolStripButton tsbDel;
        private System.Windows.Forms.ToolStripButton tsbRules;
        private System.Windows.Forms.ToolStripButton tsbExit;
    }
}
