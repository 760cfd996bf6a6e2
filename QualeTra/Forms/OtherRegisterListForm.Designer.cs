namespace QualeTra.Forms
{
    partial class OtherRegisterListForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.tsTool = new System.Windows.Forms.ToolStrip();
            this.tsbAdd = new System.Windows.Forms.ToolStripButton();
            this.tsbEdit = new System.Windows.Forms.ToolStripButton();
            this.tsbDel = new System.Windows.Forms.ToolStripButton();
            this.tsbExit = new System.Windows.Forms.ToolStripButton();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.dtpBegin = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.dtpEnd = new System.Windows.Forms.DateTimePicker();
            this.btnQry = new WelteLor.Controls.JY1Button();
            this.cbCheckAll = new System.Windows.Forms.CheckBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.dgDatas = new System.Windows.Forms.DataGridView();
            this.cID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cChecked = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.cRowNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cLB = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cSZ_MONEY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cMD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cOPT_MAN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cSM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ptPageInfo = new PageTurn();
            this.tsTool.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgDatas)).BeginInit();
            this.panel1.SuspendLayout();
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
            this.tsbAdd.Name = "tsbAdd";
            this.tsbAdd.Text = "新增";
            this.tsbAdd.Click += new System.EventHandler(this.tsbAdd_Click);
            this.tsbEdit.Name = "tsbEdit";
            this.tsbEdit.Text = "编辑";
            this.tsbEdit.Click += new System.EventHandler(this.tsbEdit_Click);
            this.tsbDel.Name = "tsbDel";
            this.tsbDel.Text = "删除";
            this.tsbDel.Click += new System.EventHandler(this.tsbDel_Click);
            this.tsbExit.Name = "tsbExit";
            this.tsbExit.Text = "退出";
            this.tsbExit.Click += new System.EventHandler(this.tsbExit_Click);
            // 
            // panel3: 日期范围、查询、全选
            // 
            this.panel3.Controls.Add(this.label1);
            this.panel3.Controls.Add(this.dtpBegin);
            this.panel3.Controls.Add(this.label2);
            this.panel3.Controls.Add(this.dtpEnd);
            this.panel3.Controls.Add(this.btnQry);
            this.panel3.Controls.Add(this.cbCheckAll);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(800, 36);
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 11);
            this.label1.Name = "label1";
            this.label1.Text = "登记日期:";
            this.dtpBegin.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpBegin.CustomFormat = "yyyy-MM-dd";
            this.dtpBegin.Location = new System.Drawing.Point(76, 7);
            this.dtpBegin.Name = "dtpBegin";
            this.dtpBegin.Size = new System.Drawing.Size(110, 21);
            this.dtpBegin.TabIndex = 0;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(192, 11);
            this.label2.Name = "label2";
            this.label2.Text = "至";
            this.dtpEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpEnd.CustomFormat = "yyyy-MM-dd";
            this.dtpEnd.Location = new System.Drawing.Point(214, 7);
            this.dtpEnd.Name = "dtpEnd";
            this.dtpEnd.Size = new System.Drawing.Size(110, 21);
            this.dtpEnd.TabIndex = 1;
            this.btnQry.Location = new System.Drawing.Point(336, 5);
            this.btnQry.Name = "btnQry";
            this.btnQry.Size = new System.Drawing.Size(70, 25);
            this.btnQry.TabIndex = 2;
            this.btnQry.Text = "查询";
            this.btnQry.Click += new System.EventHandler(this.btnQry_Click);
            this.cbCheckAll.AutoSize = true;
            this.cbCheckAll.Location = new System.Drawing.Point(424, 9);
            this.cbCheckAll.Name = "cbCheckAll";
            this.cbCheckAll.TabIndex = 3;
            this.cbCheckAll.Text = "全选";
            this.cbCheckAll.CheckedChanged += new System.EventHandler(this.cbCheckAll_CheckedChanged);
            // 
            // panel2: 登记列表
            // 
            this.panel2.Controls.Add(this.dgDatas);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Name = "panel2";
            this.dgDatas.AllowUserToAddRows = false;
            this.dgDatas.AllowUserToDeleteRows = false;
            this.dgDatas.MultiSelect = false;
            this.dgDatas.RowHeadersVisible = false;
            this.dgDatas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgDatas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgDatas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cID,
            this.cChecked,
            this.cRowNumber,
            this.cName,
            this.cLB,
            this.cSZ_MONEY,
            this.cMD,
            this.cOPT_MAN,
            this.cSM});
            this.dgDatas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgDatas.Name = "dgDatas";
            this.dgDatas.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgDatas_CellDoubleClick);
            this.dgDatas.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgDatas_CellContentClick);
            this.cID.HeaderText = "ID";
            this.cID.Name = "cID";
            this.cID.Visible = false;
            this.cChecked.HeaderText = "选择";
            this.cChecked.Name = "cChecked";
            this.cChecked.Width = 50;
            this.cRowNumber.HeaderText = "序号";
            this.cRowNumber.Name = "cRowNumber";
            this.cRowNumber.Visible = false;
            this.cName.HeaderText = "收支项目";
            this.cName.Name = "cName";
            this.cName.ReadOnly = true;
            this.cName.Width = 140;
            this.cLB.HeaderText = "类别";
            this.cLB.Name = "cLB";
            this.cLB.ReadOnly = true;
            this.cLB.Width = 70;
            this.cSZ_MONEY.HeaderText = "金额";
            this.cSZ_MONEY.Name = "cSZ_MONEY";
            this.cSZ_MONEY.ReadOnly = true;
            this.cSZ_MONEY.Width = 90;
            this.cSZ_MONEY.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.cMD.HeaderText = "门店";
            this.cMD.Name = "cMD";
            this.cMD.ReadOnly = true;
            this.cMD.Width = 100;
            this.cOPT_MAN.HeaderText = "经手人";
            this.cOPT_MAN.Name = "cOPT_MAN";
            this.cOPT_MAN.ReadOnly = true;
            this.cOPT_MAN.Width = 90;
            this.cSM.HeaderText = "说明";
            this.cSM.Name = "cSM";
            this.cSM.ReadOnly = true;
            this.cSM.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            // 
            // panel1: 翻页
            // 
            this.panel1.Controls.Add(this.ptPageInfo);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(800, 32);
            this.ptPageInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ptPageInfo.Name = "ptPageInfo";
            this.ptPageInfo.PageTurnButton_LinkClicked += new WelteLor.Controls.JYPageTurn.PageTurnButtonEventHandler(this.ptPageInfo_PageTurnButton_LinkClicked);
            // 
            // OtherRegisterListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.tsTool);
            this.Name = "OtherRegisterListForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "收支登记";
            this.Shown += new System.EventHandler(this.OtherRegisterListForm_Shown);
            this.tsTool.ResumeLayout(false);
            this.tsTool.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgDatas)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ToolStrip tsTool;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ToolStripButton tsbDel;
        private System.Windows.Forms.ToolStripButton tsbEdit;
        private System.Windows.Forms.ToolStripButton tsbAdd;
        private System.Windows.Forms.ToolStripButton tsbExit;
        private PageTurn ptPageInfo;
        private System.Windows.Forms.CheckBox cbCheckAll;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.DateTimePicker dtpEnd;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dtpBegin;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridView dgDatas;
        private WelteLor.Controls.JY1Button btnQry;
        private System.Windows.Forms.DataGridViewTextBoxColumn cID;
        private System.Windows.Forms.DataGridViewCheckBoxColumn cChecked;
        private System.Windows.Forms.DataGridViewTextBoxColumn cName;
        private System.Windows.Forms.DataGridViewTextBoxColumn cLB;
        private System.Windows.Forms.DataGridViewTextBoxColumn cSZ_MONEY;
        private System.Windows.Forms.DataGridViewTextBoxColumn cMD;
        private System.Windows.Forms.DataGridViewTextBoxColumn cOPT_MAN;
        private System.Windows.Forms.DataGridViewTextBoxColumn cSM;
        private System.Windows.Forms.DataGridViewTextBoxColumn cRowNumber;
    }
}
