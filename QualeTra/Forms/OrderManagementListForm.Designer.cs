namespace QualeTra.Forms
{
    partial class OrderManagementListForm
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
            this.cORDER_TIME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cCARDNO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cKH_NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cORDER_TEL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cORDER_ITEM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cYG_NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cSTATE_NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cMEMO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlQry = new WelteLor.Controls.JYPanel();
            this.lbBegin = new WelteLor.Controls.JYLable();
            this.dtpBegin = new WelteLor.Controls.JYDateTimePicker();
            this.lbTo = new WelteLor.Controls.JYLable();
            this.dtpEnd = new WelteLor.Controls.JYDateTimePicker();
            this.lbState = new WelteLor.Controls.JYLable();
            this.cmbState = new WelteLor.Controls.JYComboBox();
            this.lbKey = new WelteLor.Controls.JYLable();
            this.tbKey = new System.Windows.Forms.TextBox();
            this.gbtnQry = new WelteLor.Controls.JY1Button();
            this.tsTool = new System.Windows.Forms.ToolStrip();
            this.tsbAdd = new System.Windows.Forms.ToolStripButton();
            this.tsbEdit = new System.Windows.Forms.ToolStripButton();
            this.tsbArrive = new System.Windows.Forms.ToolStripButton();
            this.tsbCancel = new System.Windows.Forms.ToolStripButton();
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
            this.dgDatas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.cID, this.cORDER_TIME, this.cCARDNO, this.cKH_NAME, this.cORDER_TEL, this.cORDER_ITEM, this.cYG_NAME, this.cSTATE_NAME, this.cMEMO });
            // 
            // cID
            // 
            this.cID.Name = "cID";
            this.cID.DataPropertyName = "ID";
            this.cID.HeaderText = "ID";
            this.cID.Visible = false;
            // 
            // cORDER_TIME
            // 
            this.cORDER_TIME.Name = "cORDER_TIME";
            this.cORDER_TIME.DataPropertyName = "ORDER_TIME";
            this.cORDER_TIME.HeaderText = "预约时间";
            this.cORDER_TIME.Width = 120;
            this.cORDER_TIME.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm";
            // 
            // cCARDNO
            // 
            this.cCARDNO.Name = "cCARDNO";
            this.cCARDNO.DataPropertyName = "CARDNO";
            this.cCARDNO.HeaderText = "卡号";
            this.cCARDNO.Width = 90;
            // 
            // cKH_NAME
            // 
            this.cKH_NAME.Name = "cKH_NAME";
            this.cKH_NAME.DataPropertyName = "KH_NAME";
            this.cKH_NAME.HeaderText = "客户";
            this.cKH_NAME.Width = 80;
            // 
            // cORDER_TEL
            // 
            this.cORDER_TEL.Name = "cORDER_TEL";
            this.cORDER_TEL.DataPropertyName = "ORDER_TEL";
            this.cORDER_TEL.HeaderText = "电话";
            this.cORDER_TEL.Width = 100;
            // 
            // cORDER_ITEM
            // 
            this.cORDER_ITEM.Name = "cORDER_ITEM";
            this.cORDER_ITEM.DataPropertyName = "ORDER_ITEM";
            this.cORDER_ITEM.HeaderText = "项目";
            this.cORDER_ITEM.Width = 120;
            // 
            // cYG_NAME
            // 
            this.cYG_NAME.Name = "cYG_NAME";
            this.cYG_NAME.DataPropertyName = "YG_NAME";
            this.cYG_NAME.HeaderText = "员工";
            this.cYG_NAME.Width = 80;
            // 
            // cSTATE_NAME
            // 
            this.cSTATE_NAME.Name = "cSTATE_NAME";
            this.cSTATE_NAME.DataPropertyName = "STATE_NAME";
            this.cSTATE_NAME.HeaderText = "状态";
            this.cSTATE_NAME.Width = 70;
            // 
            // cMEMO
            // 
            this.cMEMO.Name = "cMEMO";
            this.cMEMO.DataPropertyName = "MEMO";
            this.cMEMO.HeaderText = "备注";
            this.cMEMO.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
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
            this.pnlQry.Controls.Add(this.lbState);
            this.pnlQry.Controls.Add(this.cmbState);
            this.pnlQry.Controls.Add(this.lbKey);
            this.pnlQry.Controls.Add(this.tbKey);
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
            this.dtpEnd.TabIndex = 1;
            this.dtpEnd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // lbState
            // 
            this.lbState.Name = "lbState";
            this.lbState.Location = new System.Drawing.Point(310, 10);
            this.lbState.Size = new System.Drawing.Size(40, 20);
            this.lbState.Text = "状态:";
            // 
            // cmbState
            // 
            this.cmbState.Name = "cmbState";
            this.cmbState.Location = new System.Drawing.Point(352, 7);
            this.cmbState.Size = new System.Drawing.Size(90, 21);
            this.cmbState.TabIndex = 2;
            this.cmbState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // lbKey
            // 
            this.lbKey.Name = "lbKey";
            this.lbKey.Location = new System.Drawing.Point(455, 10);
            this.lbKey.Size = new System.Drawing.Size(100, 20);
            this.lbKey.Text = "卡号/姓名/电话:";
            // 
            // tbKey
            // 
            this.tbKey.Name = "tbKey";
            this.tbKey.Location = new System.Drawing.Point(557, 7);
            this.tbKey.Size = new System.Drawing.Size(120, 21);
            this.tbKey.TabIndex = 3;
            this.tbKey.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbKey_KeyPress);
            // 
            // gbtnQry
            // 
            this.gbtnQry.Name = "gbtnQry";
            this.gbtnQry.Location = new System.Drawing.Point(690, 5);
            this.gbtnQry.Size = new System.Drawing.Size(70, 26);
            this.gbtnQry.TabIndex = 4;
            this.gbtnQry.Text = "查询";
            this.gbtnQry.Click += new System.EventHandler(this.gbtnQry_Click);
            // 
            // tsTool
            // 
            this.tsTool.Name = "tsTool";
            this.tsTool.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsTool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.tsbAdd, this.tsbEdit, this.tsbArrive, this.tsbCancel, this.tsbExit });
            // 
            // tsbAdd
            // 
            this.tsbAdd.Name = "tsbAdd";
            this.tsbAdd.Text = "新增预约";
            this.tsbAdd.Click += new System.EventHandler(this.tsbAdd_Click);
            // 
            // tsbEdit
            // 
            this.tsbEdit.Name = "tsbEdit";
            this.tsbEdit.Text = "修改";
            this.tsbEdit.Click += new System.EventHandler(this.tsbEdit_Click);
            // 
            // tsbArrive
            // 
            this.tsbArrive.Name = "tsbArrive";
            this.tsbArrive.Text = "到店";
            this.tsbArrive.Click += new System.EventHandler(this.tsbArrive_Click);
            // 
            // tsbCancel
            // 
            this.tsbCancel.Name = "tsbCancel";
            this.tsbCancel.Text = "取消预约";
            this.tsbCancel.Click += new System.EventHandler(this.tsbCancel_Click);
            // 
            // tsbExit
            // 
            this.tsbExit.Name = "tsbExit";
            this.tsbExit.Text = "退出";
            this.tsbExit.Click += new System.EventHandler(this.tsbExit_Click);
            // 
            // OrderManagementListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 480);
            this.Controls.Add(this.dgDatas);
            this.Controls.Add(this.pnlQry);
            this.Controls.Add(this.tsTool);
            this.Name = "OrderManagementListForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "预约管理";
            this.Shown += new System.EventHandler(this.OrderManagementListForm_Shown);
            this.tsTool.ResumeLayout(false);
            this.pnlQry.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgDatas)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private WelteLor.Controls.JYDataGridView dgDatas;
        private System.Windows.Forms.DataGridViewTextBoxColumn cID;
        private System.Windows.Forms.DataGridViewTextBoxColumn cORDER_TIME;
        private System.Windows.Forms.DataGridViewTextBoxColumn cCARDNO;
        private System.Windows.Forms.DataGridViewTextBoxColumn cKH_NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn cORDER_TEL;
        private System.Windows.Forms.DataGridViewTextBoxColumn cORDER_ITEM;
        private System.Windows.Forms.DataGridViewTextBoxColumn cYG_NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn cSTATE_NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn cMEMO;
        private WelteLor.Controls.JYPanel pnlQry;
        private WelteLor.Controls.JYLable lbBegin;
        private WelteLor.Controls.JYDateTimePicker dtpBegin;
        private WelteLor.Controls.JYLable lbTo;
        private WelteLor.Controls.JYDateTimePicker dtpEnd;
        private WelteLor.Controls.JYLable lbState;
        private WelteLor.Controls.JYComboBox cmbState;
        private WelteLor.Controls.JYLable lbKey;
        private System.Windows.Forms.TextBox tbKey;
        private WelteLor.Controls.JY1Button gbtnQry;
        private System.Windows.Forms.ToolStrip tsTool;
        private System.Windows.Forms.ToolStripButton tsbAdd;
        private System.Windows.Forms.ToolStripButton tsbEdit;
        private System.Windows.Forms.ToolStripButton tsbArrive;
        private System.Windows.Forms.ToolStripButton tsbCancel;
        private System.Windows.Forms.ToolStripButton tsbExit;
    }
}
