namespace QualeTra.Forms
{
    partial class EmployeeInfoListForm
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
            this.tsbSrvItem = new System.Windows.Forms.ToolStripButton();
            this.tsbReward = new System.Windows.Forms.ToolStripButton();
            this.tsbGroup = new System.Windows.Forms.ToolStripButton();
            this.tsbPost = new System.Windows.Forms.ToolStripButton();
            this.tsbExit = new System.Windows.Forms.ToolStripButton();
            this.pnlQry = new WelteLor.Controls.JYPanel();
            this.lbKeyWord = new WelteLor.Controls.JYLable();
            this.tbKeyWord = new WelteLor.Controls.JYTextBox();
            this.gbtnQry = new WelteLor.Controls.JY1Button();
            this.cbShowLeft = new WelteLor.Controls.JYCheckBox();
            this.dgDatas = new WelteLor.Controls.JYDataGridView();
            this.cID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cNAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cSEX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cTEL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cBMMC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cPostName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cStateName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cINDATE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cDX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cBZ = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.tsbSrvItem,
            this.tsbReward,
            this.tsbGroup,
            this.tsbPost,
            this.tsbExit});
            this.tsTool.Name = "tsTool";
            this.tsbAdd.Name = "tsbAdd";
            this.tsbAdd.Text = "新增";
            this.tsbAdd.Click += new System.EventHandler(this.tsbAdd_Click);
            this.tsbEdit.Name = "tsbEdit";
            this.tsbEdit.Text = "编辑";
            this.tsbEdit.Click += new System.EventHandler(this.tsbEdit_Click);
            this.tsbDel.Name = "tsbDel";
            this.tsbDel.Text = "删除";
            this.tsbDel.Click += new System.EventHandler(this.tsbDel_Click);
            this.tsbSrvItem.Name = "tsbSrvItem";
            this.tsbSrvItem.Text = "服务项目与权限";
            this.tsbSrvItem.Click += new System.EventHandler(this.tsbSrvItem_Click);
            this.tsbReward.Name = "tsbReward";
            this.tsbReward.Text = "提成设置";
            this.tsbReward.Click += new System.EventHandler(this.tsbReward_Click);
            this.tsbGroup.Name = "tsbGroup";
            this.tsbGroup.Text = "业绩组";
            this.tsbGroup.Click += new System.EventHandler(this.tsbGroup_Click);
            this.tsbPost.Name = "tsbPost";
            this.tsbPost.Text = "职位";
            this.tsbPost.Click += new System.EventHandler(this.tsbPost_Click);
            this.tsbExit.Name = "tsbExit";
            this.tsbExit.Text = "退出";
            this.tsbExit.Click += new System.EventHandler(this.tsbExit_Click);
            // 
            // pnlQry
            // 
            this.pnlQry.Controls.Add(this.lbKeyWord);
            this.pnlQry.Controls.Add(this.tbKeyWord);
            this.pnlQry.Controls.Add(this.gbtnQry);
            this.pnlQry.Controls.Add(this.cbShowLeft);
            this.pnlQry.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlQry.Name = "pnlQry";
            this.pnlQry.Size = new System.Drawing.Size(900, 36);
            this.lbKeyWord.Location = new System.Drawing.Point(8, 10);
            this.lbKeyWord.Name = "lbKeyWord";
            this.lbKeyWord.Size = new System.Drawing.Size(64, 20);
            this.lbKeyWord.Text = "关键字:";
            this.tbKeyWord.Location = new System.Drawing.Point(76, 7);
            this.tbKeyWord.Name = "tbKeyWord";
            this.tbKeyWord.Size = new System.Drawing.Size(180, 21);
            this.gbtnQry.Location = new System.Drawing.Point(264, 5);
            this.gbtnQry.Name = "gbtnQry";
            this.gbtnQry.Size = new System.Drawing.Size(70, 25);
            this.gbtnQry.Text = "查询";
            this.gbtnQry.Click += new System.EventHandler(this.gbtnQry_Click);
            this.cbShowLeft.Location = new System.Drawing.Point(350, 8);
            this.cbShowLeft.Name = "cbShowLeft";
            this.cbShowLeft.Size = new System.Drawing.Size(120, 20);
            this.cbShowLeft.Text = "显示离职员工";
            this.cbShowLeft.CheckedChanged += new System.EventHandler(this.cbShowLeft_CheckedChanged);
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
            this.cSEX,
            this.cTEL,
            this.cBMMC,
            this.cPostName,
            this.cStateName,
            this.cINDATE,
            this.cDX,
            this.cBZ});
            this.dgDatas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgDatas.Name = "dgDatas";
            this.dgDatas.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgDatas_CellEnter);
            this.dgDatas.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgDatas_CellDoubleClick);
            this.cID.DataPropertyName = "ID";
            this.cID.HeaderText = "工号";
            this.cID.Name = "cID";
            this.cID.Width = 70;
            this.cNAME.DataPropertyName = "NAME";
            this.cNAME.HeaderText = "姓名";
            this.cNAME.Name = "cNAME";
            this.cNAME.Width = 90;
            this.cSEX.DataPropertyName = "SEX";
            this.cSEX.HeaderText = "性别";
            this.cSEX.Name = "cSEX";
            this.cSEX.Width = 50;
            this.cTEL.DataPropertyName = "TEL";
            this.cTEL.HeaderText = "电话";
            this.cTEL.Name = "cTEL";
            this.cTEL.Width = 110;
            this.cBMMC.DataPropertyName = "BMMC";
            this.cBMMC.HeaderText = "业绩组";
            this.cBMMC.Name = "cBMMC";
            this.cBMMC.Width = 90;
            this.cPostName.DataPropertyName = "PostName";
            this.cPostName.HeaderText = "职位";
            this.cPostName.Name = "cPostName";
            this.cPostName.Width = 90;
            this.cStateName.DataPropertyName = "StateName";
            this.cStateName.HeaderText = "状态";
            this.cStateName.Name = "cStateName";
            this.cStateName.Width = 60;
            this.cINDATE.DataPropertyName = "INDATE";
            this.cINDATE.DefaultCellStyle.Format = "yyyy-MM-dd";
            this.cINDATE.HeaderText = "入职日期";
            this.cINDATE.Name = "cINDATE";
            this.cINDATE.Width = 90;
            this.cDX.DataPropertyName = "DX";
            this.cDX.HeaderText = "底薪";
            this.cDX.Name = "cDX";
            this.cDX.Width = 70;
            this.cBZ.DataPropertyName = "BZ";
            this.cBZ.HeaderText = "备注";
            this.cBZ.Name = "cBZ";
            this.cBZ.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            // 
            // ptPageInfo
            // 
            this.ptPageInfo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ptPageInfo.Name = "ptPageInfo";
            this.ptPageInfo.PageTurnButton_LinkClicked += new WelteLor.Controls.JYPageTurn.PageTurnButtonEventHandler(this.ptPageInfo_PageTurnButton_LinkClicked);
            // 
            // EmployeeInfoListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 480);
            this.Controls.Add(this.dgDatas);
            this.Controls.Add(this.ptPageInfo);
            this.Controls.Add(this.pnlQry);
            this.Controls.Add(this.tsTool);
            this.Name = "EmployeeInfoListForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "员工基本资料";
            this.Shown += new System.EventHandler(this.EmployeeInfoListForm_Shown);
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
        private System.Windows.Forms.ToolStripButton tsbSrvItem;
        private System.Windows.Forms.ToolStripButton tsbReward;
        private System.Windows.Forms.ToolStripButton tsbGroup;
        private System.Windows.Forms.ToolStripButton tsbPost;
        private System.Windows.Forms.ToolStripButton tsbExit;
        private WelteLor.Controls.JYPanel pnlQry;
        private WelteLor.Controls.JYLable lbKeyWord;
        private WelteLor.Controls.JYTextBox tbKeyWord;
        private WelteLor.Controls.JY1Button gbtnQry;
        private WelteLor.Controls.JYCheckBox cbShowLeft;
        private WelteLor.Controls.JYDataGridView dgDatas;
        private System.Windows.Forms.DataGridViewTextBoxColumn cID;
        private System.Windows.Forms.DataGridViewTextBoxColumn cNAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn cSEX;
        private System.Windows.Forms.DataGridViewTextBoxColumn cTEL;
        private System.Windows.Forms.DataGridViewTextBoxColumn cBMMC;
        private System.Windows.Forms.DataGridViewTextBoxColumn cPostName;
        private System.Windows.Forms.DataGridViewTextBoxColumn cStateName;
        private System.Windows.Forms.DataGridViewTextBoxColumn cINDATE;
        private System.Windows.Forms.DataGridViewTextBoxColumn cDX;
        private System.Windows.Forms.DataGridViewTextBoxColumn cBZ;
        private WelteLor.Controls.JYPageTurn ptPageInfo;
    }
}
