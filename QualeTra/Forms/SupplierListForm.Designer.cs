namespace QualeTra.Forms
{
    partial class SupplierListForm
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
            this.tsTool = new System.Windows.Forms.ToolStrip();
            this.tsbAdd = new System.Windows.Forms.ToolStripButton();
            this.tsbEdit = new System.Windows.Forms.ToolStripButton();
            this.tsbDel = new System.Windows.Forms.ToolStripButton();
            this.tsbExit = new System.Windows.Forms.ToolStripButton();
            this.pnlQry = new WelteLor.Controls.JYPanel();
            this.lbKeyWord = new WelteLor.Controls.JYLable();
            this.tbKeyWord = new WelteLor.Controls.JYTextBox();
            this.gbtnQry = new WelteLor.Controls.JY1Button();
            this.dgDatas = new WelteLor.Controls.JYDataGridView();
            this.cID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cCODE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cNAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cLXMAN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cTEL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cFAXNO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cEMAIL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cBANKNO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cADDR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ptPageInfo = new WelteLor.Controls.JYPageTurn();
            this.tsTool.SuspendLayout();
            this.pnlQry.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgDatas)).BeginInit();
            this.SuspendLayout();
            // 
            // tsTool
            // 
            this.tsTool.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsTool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbAdd,
            this.tsbEdit,
            this.tsbDel,
            this.tsbExit});
            this.tsTool.Name = "tsTool";
            // 
            // tsbAdd
            // 
            this.tsbAdd.Name = "tsbAdd";
            this.tsbAdd.Text = "新增";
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
            // pnlQry
            // 
            this.pnlQry.Controls.Add(this.lbKeyWord);
            this.pnlQry.Controls.Add(this.tbKeyWord);
            this.pnlQry.Controls.Add(this.gbtnQry);
            this.pnlQry.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlQry.Name = "pnlQry";
            this.pnlQry.Size = new System.Drawing.Size(760, 36);
            // 
            // lbKeyWord
            // 
            this.lbKeyWord.Location = new System.Drawing.Point(8, 10);
            this.lbKeyWord.Name = "lbKeyWord";
            this.lbKeyWord.Size = new System.Drawing.Size(64, 20);
            this.lbKeyWord.Text = "关键字:";
            // 
            // tbKeyWord
            // 
            this.tbKeyWord.Location = new System.Drawing.Point(76, 7);
            this.tbKeyWord.Name = "tbKeyWord";
            this.tbKeyWord.Size = new System.Drawing.Size(180, 21);
            // 
            // gbtnQry
            // 
            this.gbtnQry.Location = new System.Drawing.Point(264, 5);
            this.gbtnQry.Name = "gbtnQry";
            this.gbtnQry.Size = new System.Drawing.Size(70, 25);
            this.gbtnQry.Text = "查询";
            this.gbtnQry.Click += new System.EventHandler(this.gbtnQry_Click);
            // 
            // dgDatas
            // 
            this.dgDatas.AllowUserToAddRows = false;
            this.dgDatas.AllowUserToDeleteRows = false;
            this.dgDatas.ReadOnly = true;
            this.dgDatas.MultiSelect = false;
            this.dgDatas.RowHeadersVisible = false;
            this.dgDatas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgDatas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgDatas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cID,
            this.cCODE,
            this.cNAME,
            this.cLXMAN,
            this.cTEL,
            this.cFAXNO,
            this.cEMAIL,
            this.cBANKNO,
            this.cADDR});
            this.dgDatas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgDatas.Name = "dgDatas";
            this.dgDatas.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgDatas_CellEnter);
            this.dgDatas.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgDatas_CellDoubleClick);
            // 
            // cID
            // 
            this.cID.DataPropertyName = "ID";
            this.cID.HeaderText = "ID";
            this.cID.Name = "cID";
            this.cID.Visible = false;
            // 
            // cCODE
            // 
            this.cCODE.DataPropertyName = "CODE";
            this.cCODE.HeaderText = "编码";
            this.cCODE.Name = "cCODE";
            this.cCODE.Width = 70;
            // 
            // cNAME
            // 
            this.cNAME.DataPropertyName = "NAME";
            this.cNAME.HeaderText = "名称";
            this.cNAME.Name = "cNAME";
            this.cNAME.Width = 160;
            // 
            // cLXMAN
            // 
            this.cLXMAN.DataPropertyName = "LXMAN";
            this.cLXMAN.HeaderText = "联系人";
            this.cLXMAN.Name = "cLXMAN";
            this.cLXMAN.Width = 80;
            // 
            // cTEL
            // 
            this.cTEL.DataPropertyName = "TEL";
            this.cTEL.HeaderText = "电话";
            this.cTEL.Name = "cTEL";
            this.cTEL.Width = 100;
            // 
            // cFAXNO
            // 
            this.cFAXNO.DataPropertyName = "FAXNO";
            this.cFAXNO.HeaderText = "传真";
            this.cFAXNO.Name = "cFAXNO";
            this.cFAXNO.Width = 100;
            // 
            // cEMAIL
            // 
            this.cEMAIL.DataPropertyName = "EMAIL";
            this.cEMAIL.HeaderText = "邮箱";
            this.cEMAIL.Name = "cEMAIL";
            this.cEMAIL.Width = 130;
            // 
            // cBANKNO
            // 
            this.cBANKNO.DataPropertyName = "BANKNO";
            this.cBANKNO.HeaderText = "开户帐号";
            this.cBANKNO.Name = "cBANKNO";
            this.cBANKNO.Width = 130;
            // 
            // cADDR
            // 
            this.cADDR.DataPropertyName = "ADDR";
            this.cADDR.HeaderText = "地址";
            this.cADDR.Name = "cADDR";
            this.cADDR.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            // 
            // ptPageInfo
            // 
            this.ptPageInfo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ptPageInfo.Name = "ptPageInfo";
            this.ptPageInfo.PageTurnButton_LinkClicked += new WelteLor.Controls.JYPageTurn.PageTurnButtonEventHandler(this.ptPageInfo_PageTurnButton_LinkClicked);
            // 
            // SupplierListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 480);
            this.Controls.Add(this.dgDatas);
            this.Controls.Add(this.ptPageInfo);
            this.Controls.Add(this.pnlQry);
            this.Controls.Add(this.tsTool);
            this.Name = "SupplierListForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "供应商信息";
            this.Shown += new System.EventHandler(this.SupplierListForm_Shown);
            this.tsTool.ResumeLayout(false);
            this.tsTool.PerformLayout();
            this.pnlQry.ResumeLayout(false);
            this.pnlQry.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgDatas)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStrip tsTool;
        private System.Windows.Forms.ToolStripButton tsbAdd;
        private System.Windows.Forms.ToolStripButton tsbEdit;
        private System.Windows.Forms.ToolStripButton tsbDel;
        private System.Windows.Forms.ToolStripButton tsbExit;
        private WelteLor.Controls.JYPanel pnlQry;
        private WelteLor.Controls.JYLable lbKeyWord;
        private WelteLor.Controls.JYTextBox tbKeyWord;
        private WelteLor.Controls.JY1Button gbtnQry;
        private WelteLor.Controls.JYDataGridView dgDatas;
        private System.Windows.Forms.DataGridViewTextBoxColumn cID;
        private System.Windows.Forms.DataGridViewTextBoxColumn cCODE;
        private System.Windows.Forms.DataGridViewTextBoxColumn cNAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn cLXMAN;
        private System.Windows.Forms.DataGridViewTextBoxColumn cTEL;
        private System.Windows.Forms.DataGridViewTextBoxColumn cFAXNO;
        private System.Windows.Forms.DataGridViewTextBoxColumn cEMAIL;
        private System.Windows.Forms.DataGridViewTextBoxColumn cBANKNO;
        private System.Windows.Forms.DataGridViewTextBoxColumn cADDR;
        private WelteLor.Controls.JYPageTurn ptPageInfo;
    }
}
