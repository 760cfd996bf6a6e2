namespace QualeTra.Forms
{
    partial class PromotionListForm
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
            this.cNAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cSTDATE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cEDDATE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cCXDX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cCXFD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cZK = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.lbKeyWord.Text = "方案名称:";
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
            this.cNAME,
            this.cSTDATE,
            this.cEDDATE,
            this.cCXDX,
            this.cCXFD,
            this.cZK});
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
            this.cNAME.HeaderText = "方案名称";
            this.cNAME.Name = "cNAME";
            this.cNAME.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            // 
            // cSTDATE
            // 
            this.cSTDATE.DataPropertyName = "STDATE";
            this.cSTDATE.HeaderText = "开始日期";
            this.cSTDATE.Name = "cSTDATE";
            this.cSTDATE.Width = 100;
            // 
            // cEDDATE
            // 
            this.cEDDATE.DataPropertyName = "EDDATE";
            this.cEDDATE.HeaderText = "结束日期";
            this.cEDDATE.Name = "cEDDATE";
            this.cEDDATE.Width = 100;
            // 
            // cCXDX
            // 
            this.cCXDX.DataPropertyName = "CXDX";
            this.cCXDX.HeaderText = "优惠对象";
            this.cCXDX.Name = "cCXDX";
            this.cCXDX.Width = 80;
            // 
            // cCXFD
            // 
            this.cCXFD.DataPropertyName = "CXFD";
            this.cCXFD.HeaderText = "门店";
            this.cCXFD.Name = "cCXFD";
            this.cCXFD.Width = 120;
            // 
            // cZK
            // 
            this.cZK.DataPropertyName = "ZK";
            this.cZK.HeaderText = "服务/商品优惠(%)";
            this.cZK.Name = "cZK";
            this.cZK.Width = 130;
            // 
            // ptPageInfo
            // 
            this.ptPageInfo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ptPageInfo.Name = "ptPageInfo";
            this.ptPageInfo.PageTurnButton_LinkClicked += new WelteLor.Controls.JYPageTurn.PageTurnButtonEventHandler(this.ptPageInfo_PageTurnButton_LinkClicked);
            // 
            // PromotionListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(820, 480);
            this.Controls.Add(this.dgDatas);
            this.Controls.Add(this.ptPageInfo);
            this.Controls.Add(this.pnlQry);
            this.Controls.Add(this.tsTool);
            this.Name = "PromotionListForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "促销活动";
            this.Shown += new System.EventHandler(this.PromotionListForm_Shown);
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
        private System.Windows.Forms.DataGridViewTextBoxColumn cNAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn cSTDATE;
        private System.Windows.Forms.DataGridViewTextBoxColumn cEDDATE;
        private System.Windows.Forms.DataGridViewTextBoxColumn cCXDX;
        private System.Windows.Forms.DataGridViewTextBoxColumn cCXFD;
        private System.Windows.Forms.DataGridViewTextBoxColumn cZK;
        private WelteLor.Controls.JYPageTurn ptPageInfo;
    }
}
