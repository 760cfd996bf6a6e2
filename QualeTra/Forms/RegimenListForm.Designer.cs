namespace QualeTra.Forms
{
    partial class RegimenListForm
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
            this.cKH_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cCARDNO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cKH_NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cMOB = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cPLAN_STATE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cDOCTOR_NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cWEIGHT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cPLAN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cADD_TIME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlQry = new WelteLor.Controls.JYPanel();
            this.lbKey = new WelteLor.Controls.JYLable();
            this.tbKey = new System.Windows.Forms.TextBox();
            this.chkOnly = new System.Windows.Forms.CheckBox();
            this.gbtnQry = new WelteLor.Controls.JY1Button();
            this.lbDoctor = new WelteLor.Controls.JYLable();
            this.cmbDoctor = new WelteLor.Controls.JYComboBox();
            this.tsTool = new System.Windows.Forms.ToolStrip();
            this.tsbAdd = new System.Windows.Forms.ToolStripButton();
            this.tsbEdit = new System.Windows.Forms.ToolStripButton();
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
            this.dgDatas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.cKH_ID, this.cCARDNO, this.cKH_NAME, this.cMOB, this.cPLAN_STATE, this.cDOCTOR_NAME, this.cWEIGHT, this.cPLAN, this.cADD_TIME });
            // 
            // cKH_ID
            // 
            this.cKH_ID.Name = "cKH_ID";
            this.cKH_ID.DataPropertyName = "KH_ID";
            this.cKH_ID.HeaderText = "KH_ID";
            this.cKH_ID.Visible = false;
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
            this.cKH_NAME.HeaderText = "会员";
            this.cKH_NAME.Width = 80;
            // 
            // cMOB
            // 
            this.cMOB.Name = "cMOB";
            this.cMOB.DataPropertyName = "MOB";
            this.cMOB.HeaderText = "电话";
            this.cMOB.Width = 100;
            // 
            // cPLAN_STATE
            // 
            this.cPLAN_STATE.Name = "cPLAN_STATE";
            this.cPLAN_STATE.DataPropertyName = "PLAN_STATE";
            this.cPLAN_STATE.HeaderText = "治疗方案";
            this.cPLAN_STATE.Width = 70;
            // 
            // cDOCTOR_NAME
            // 
            this.cDOCTOR_NAME.Name = "cDOCTOR_NAME";
            this.cDOCTOR_NAME.DataPropertyName = "DOCTOR_NAME";
            this.cDOCTOR_NAME.HeaderText = "医生";
            this.cDOCTOR_NAME.Width = 70;
            // 
            // cWEIGHT
            // 
            this.cWEIGHT.Name = "cWEIGHT";
            this.cWEIGHT.DataPropertyName = "WEIGHT";
            this.cWEIGHT.HeaderText = "体重";
            this.cWEIGHT.Width = 50;
            // 
            // cPLAN
            // 
            this.cPLAN.Name = "cPLAN";
            this.cPLAN.DataPropertyName = "PLAN";
            this.cPLAN.HeaderText = "方案";
            this.cPLAN.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            // 
            // cADD_TIME
            // 
            this.cADD_TIME.Name = "cADD_TIME";
            this.cADD_TIME.DataPropertyName = "ADD_TIME";
            this.cADD_TIME.HeaderText = "保存时间";
            this.cADD_TIME.Width = 130;
            // 
            // pnlQry
            // 
            this.pnlQry.Name = "pnlQry";
            this.pnlQry.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlQry.Size = new System.Drawing.Size(800, 36);
            this.pnlQry.Controls.Add(this.lbKey);
            this.pnlQry.Controls.Add(this.tbKey);
            this.pnlQry.Controls.Add(this.chkOnly);
            this.pnlQry.Controls.Add(this.gbtnQry);
            this.pnlQry.Controls.Add(this.lbDoctor);
            this.pnlQry.Controls.Add(this.cmbDoctor);
            // 
            // lbKey
            // 
            this.lbKey.Name = "lbKey";
            this.lbKey.Location = new System.Drawing.Point(8, 10);
            this.lbKey.Size = new System.Drawing.Size(100, 20);
            this.lbKey.Text = "卡号/姓名/电话:";
            // 
            // tbKey
            // 
            this.tbKey.Name = "tbKey";
            this.tbKey.Location = new System.Drawing.Point(110, 7);
            this.tbKey.Size = new System.Drawing.Size(120, 21);
            this.tbKey.TabIndex = 0;
            this.tbKey.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbKey_KeyPress);
            // 
            // chkOnly
            // 
            this.chkOnly.Name = "chkOnly";
            this.chkOnly.Location = new System.Drawing.Point(245, 8);
            this.chkOnly.Size = new System.Drawing.Size(120, 21);
            this.chkOnly.TabIndex = 1;
            this.chkOnly.Text = "只看有方案的";
            // 
            // gbtnQry
            // 
            this.gbtnQry.Name = "gbtnQry";
            this.gbtnQry.Location = new System.Drawing.Point(370, 5);
            this.gbtnQry.Size = new System.Drawing.Size(70, 26);
            this.gbtnQry.TabIndex = 2;
            this.gbtnQry.Text = "查询";
            this.gbtnQry.Click += new System.EventHandler(this.gbtnQry_Click);
            // 
            // lbDoctor
            // 
            this.lbDoctor.Name = "lbDoctor";
            this.lbDoctor.Location = new System.Drawing.Point(470, 10);
            this.lbDoctor.Size = new System.Drawing.Size(90, 20);
            this.lbDoctor.Text = "新方案的医生:";
            // 
            // cmbDoctor
            // 
            this.cmbDoctor.Name = "cmbDoctor";
            this.cmbDoctor.Location = new System.Drawing.Point(562, 7);
            this.cmbDoctor.Size = new System.Drawing.Size(130, 21);
            this.cmbDoctor.TabIndex = 3;
            this.cmbDoctor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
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
            this.tsbAdd.Text = "新建治疗方案";
            this.tsbAdd.Click += new System.EventHandler(this.tsbAdd_Click);
            // 
            // tsbEdit
            // 
            this.tsbEdit.Name = "tsbEdit";
            this.tsbEdit.Text = "打开治疗方案";
            this.tsbEdit.Click += new System.EventHandler(this.tsbEdit_Click);
            // 
            // tsbExit
            // 
            this.tsbExit.Name = "tsbExit";
            this.tsbExit.Text = "退出";
            this.tsbExit.Click += new System.EventHandler(this.tsbExit_Click);
            // 
            // RegimenListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 480);
            this.Controls.Add(this.dgDatas);
            this.Controls.Add(this.pnlQry);
            this.Controls.Add(this.tsTool);
            this.Name = "RegimenListForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "疗程档案";
            this.Shown += new System.EventHandler(this.RegimenListForm_Shown);
            this.tsTool.ResumeLayout(false);
            this.pnlQry.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgDatas)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private WelteLor.Controls.JYDataGridView dgDatas;
        private System.Windows.Forms.DataGridViewTextBoxColumn cKH_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn cCARDNO;
        private System.Windows.Forms.DataGridViewTextBoxColumn cKH_NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn cMOB;
        private System.Windows.Forms.DataGridViewTextBoxColumn cPLAN_STATE;
        private System.Windows.Forms.DataGridViewTextBoxColumn cDOCTOR_NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn cWEIGHT;
        private System.Windows.Forms.DataGridViewTextBoxColumn cPLAN;
        private System.Windows.Forms.DataGridViewTextBoxColumn cADD_TIME;
        private WelteLor.Controls.JYPanel pnlQry;
        private WelteLor.Controls.JYLable lbKey;
        private System.Windows.Forms.TextBox tbKey;
        private System.Windows.Forms.CheckBox chkOnly;
        private WelteLor.Controls.JY1Button gbtnQry;
        private WelteLor.Controls.JYLable lbDoctor;
        private WelteLor.Controls.JYComboBox cmbDoctor;
        private System.Windows.Forms.ToolStrip tsTool;
        private System.Windows.Forms.ToolStripButton tsbAdd;
        private System.Windows.Forms.ToolStripButton tsbEdit;
        private System.Windows.Forms.ToolStripButton tsbExit;
    }
}
