namespace QualeTra.Forms
{
    partial class IncomeAndExpenseItemListForm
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
            this.tsbRestore = new System.Windows.Forms.ToolStripButton();
            this.tsbExit = new System.Windows.Forms.ToolStripButton();
            this.pnlQry = new WelteLor.Controls.JYPanel();
            this.lbKeyWord = new WelteLor.Controls.JYLable();
            this.tbKeyWord = new WelteLor.Controls.JYTextBox();
            this.gbtnQry = new WelteLor.Controls.JY1Button();
            this.cbShowDel = new WelteLor.Controls.JYCheckBox();
            this.dgDatas = new WelteLor.Controls.JYDataGridView();
            this.cID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cNAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cLB = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cISDEL = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.tsbRestore,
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
            this.tsbDel.Text = "停用";
            this.tsbDel.Click += new System.EventHandler(this.tsbDel_Click);
            // 
            // tsbRestore
            // 
            this.tsbRestore.Name = "tsbRestore";
            this.tsbRestore.Text = "恢复";
            this.tsbRestore.Click += new System.EventHandler(this.tsbRestore_Click);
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
            this.pnlQry.Controls.Add(this.cbShowDel);
            this.pnlQry.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlQry.Name = "pnlQry";
            this.pnlQry.Size = new System.Drawing.Size(760, 36);
            // 
            // lbKeyWord
            // 
            this.lbKeyWord.Location = new System.Drawing.Point(8, 10);
            this.lbKeyWord.Name = "lbKeyWord";
            this.lbKeyWord.Size = new System.Drawing.Size(64, 20);
            this.lbKeyWord.Text = "名称/类型:";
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
            // cbShowDel
            // 
            this.cbShowDel.Location = new System.Drawing.Point(348, 8);
            this.cbShowDel.Name = "cbShowDel";
            this.cbShowDel.Size = new System.Drawing.Size(110, 20);
            this.cbShowDel.Text = "显示已停用";
            this.cbShowDel.CheckedChanged += new System.EventHandler(this.cbShowDel_CheckedChanged);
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
            this.cNAME,
            this.cLB,
            this.cISDEL});
            this.dgDatas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgDatas.Name = "dgDatas";
            this.dgDatas.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgDatas_CellEnter);
            this.dgDatas.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgDatas_CellDoubleClick);
            this.dgDatas.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgDatas_CellFormatting);
            // 
            // cID
            // 
            this.cID.DataPropertyName = "ID";
            this.cID.HeaderText = "ID";
            this.cID.Name = "cID";
            this.cID.Visible = false;
            // 
            // cNAME
            // 
            this.cNAME.DataPropertyName = "NAME";
            this.cNAME.HeaderText = "名称";
            this.cNAME.Name = "cNAME";
            this.cNAME.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            // 
            // cLB
            // 
            this.cLB.DataPropertyName = "LB";
            this.cLB.HeaderText = "类型(加/减)";
            this.cLB.Name = "cLB";
            this.cLB.Width = 120;
            // 
            // cISDEL
            // 
            this.cISDEL.DataPropertyName = "ISDEL";
            this.cISDEL.HeaderText = "状态";
            this.cISDEL.Name = "cISDEL";
            this.cISDEL.Width = 90;
            this.cISDEL.Visible = false;
            // 
            // ptPageInfo
            // 
            this.ptPageInfo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ptPageInfo.Name = "ptPageInfo";
            this.ptPageInfo.PageTurnButton_LinkClicked += new WelteLor.Controls.JYPageTurn.PageTurnButtonEventHandler(this.ptPageInfo_PageTurnButton_LinkClicked);
            // 
            // IncomeAndExpenseItemListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 480);
            this.Controls.Add(this.dgDatas);
            this.Controls.Add(this.ptPageInfo);
            this.Controls.Add(this.pnlQry);
            this.Controls.Add(this.tsTool);
            this.Name = "IncomeAndExpenseItemListForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "支出收入项目";
            this.Shown += new System.EventHandler(this.IncomeAndExpenseItemListForm_Shown);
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
        private System.Windows.Forms.ToolStripButton tsbRestore;
        private System.Windows.Forms.ToolStripButton tsbExit;
        private WelteLor.Controls.JYPanel pnlQry;
        private WelteLor.Controls.JYLable lbKeyWord;
        private WelteLor.Controls.JYTextBox tbKeyWord;
        private WelteLor.Controls.JY1Button gbtnQry;
        private WelteLor.Controls.JYCheckBox cbShowDel;
        private WelteLor.Controls.JYDataGridView dgDatas;
        private System.Windows.Forms.DataGridViewTextBoxColumn cID;
        private System.Windows.Forms.DataGridViewTextBoxColumn cNAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn cLB;
        private System.Windows.Forms.DataGridViewTextBoxColumn cISDEL;
        private WelteLor.Controls.JYPageTurn ptPageInfo;
    }
}
