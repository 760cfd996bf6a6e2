namespace QualeTra.Forms
{
    partial class ReceiptListForm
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
            this.tbPages = new QualeTra.Controls.TabControlEx.TabControlEx();
            this.tpCustomer = new System.Windows.Forms.TabPage();
            this.tpMembership = new System.Windows.Forms.TabPage();
            this.pnlQry = new System.Windows.Forms.Panel();
            this.lbBegin = new System.Windows.Forms.Label();
            this.dtpBegin = new System.Windows.Forms.DateTimePicker();
            this.lbEnd = new System.Windows.Forms.Label();
            this.dtpEnd = new System.Windows.Forms.DateTimePicker();
            this.lbQry = new System.Windows.Forms.Label();
            this.tbQry = new System.Windows.Forms.TextBox();
            this.cbShowVoid = new System.Windows.Forms.CheckBox();
            this.btnQry = new System.Windows.Forms.Button();
            this.btnCorrect = new System.Windows.Forms.Button();
            this.btnVoid = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnMergeDoc = new System.Windows.Forms.Button();
            this.gbExit = new System.Windows.Forms.Button();
            this.dgSales = new System.Windows.Forms.DataGridView();
            this.cDno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cCustomer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cHandNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cItemNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cSum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cFree = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cPaid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cState = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cUser = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cMemo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlPage = new System.Windows.Forms.Panel();
            this.lbSum = new System.Windows.Forms.Label();
            this.ptPageInfo = new WelteLor.Controls.JYPageTurn();
            this.pnlDetail = new System.Windows.Forms.Panel();
            this.dgItems = new System.Windows.Forms.DataGridView();
            this.cItemCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cItemName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cItemType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cItemPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cItemQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cItemZK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cItemAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cItemEmp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lbPays = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgSales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgItems)).BeginInit();
            this.tbPages.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbPages
            // 
            this.tbPages.Controls.Add(this.tpCustomer);
            this.tbPages.Controls.Add(this.tpMembership);
            this.tbPages.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbPages.Location = new System.Drawing.Point(0, 0);
            this.tbPages.Name = "tbPages";
            this.tbPages.SelectedIndex = 0;
            this.tbPages.Size = new System.Drawing.Size(1024, 768);
            this.tbPages.TabIndex = 0;
            this.tbPages.SelectedIndexChanged += new System.EventHandler(this.tbPages_SelectedIndexChanged);
            this.tbPages.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tbPages_Selecting);
            // 
            // tpCustomer
            // 
            this.tpCustomer.Location = new System.Drawing.Point(4, 22);
            this.tpCustomer.Name = "tpCustomer";
            this.tpCustomer.Padding = new System.Windows.Forms.Padding(3);
            this.tpCustomer.Size = new System.Drawing.Size(1016, 742);
            this.tpCustomer.TabIndex = 0;
            this.tpCustomer.Text = "客户发票";
            this.tpCustomer.UseVisualStyleBackColor = true;
            this.tpCustomer.Controls.Add(this.dgSales);
            this.tpCustomer.Controls.Add(this.pnlPage);
            this.tpCustomer.Controls.Add(this.pnlDetail);
            this.tpCustomer.Controls.Add(this.pnlQry);
            // 
            // pnlQry: 日期、单号/卡号/手牌号、查询与操作按钮
            // 
            this.lbBegin.Text = "日期：";
            this.lbBegin.AutoSize = true;
            this.lbBegin.Location = new System.Drawing.Point(8, 12);
            this.dtpBegin.Name = "dtpBegin";
            this.dtpBegin.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpBegin.Location = new System.Drawing.Point(50, 8);
            this.dtpBegin.Size = new System.Drawing.Size(110, 21);
            this.lbEnd.Text = "至";
            this.lbEnd.AutoSize = true;
            this.lbEnd.Location = new System.Drawing.Point(165, 12);
            this.dtpEnd.Name = "dtpEnd";
            this.dtpEnd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpEnd.Location = new System.Drawing.Point(185, 8);
            this.dtpEnd.Size = new System.Drawing.Size(110, 21);
            this.lbQry.Text = "单号/卡号/手牌：";
            this.lbQry.AutoSize = true;
            this.lbQry.Location = new System.Drawing.Point(305, 12);
            this.tbQry.Name = "tbQry";
            this.tbQry.Location = new System.Drawing.Point(410, 8);
            this.tbQry.Size = new System.Drawing.Size(120, 21);
            this.tbQry.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbQry_KeyDown);
            this.cbShowVoid.Name = "cbShowVoid";
            this.cbShowVoid.Text = "显示作废";
            this.cbShowVoid.AutoSize = true;
            this.cbShowVoid.Location = new System.Drawing.Point(540, 10);
            this.btnQry.Name = "btnQry";
            this.btnQry.Text = "查询";
            this.btnQry.Location = new System.Drawing.Point(630, 6);
            this.btnQry.Size = new System.Drawing.Size(70, 26);
            this.btnQry.Click += new System.EventHandler(this.btnQry_Click);
            this.btnCorrect.Name = "btnCorrect";
            this.btnCorrect.Text = "改单";
            this.btnCorrect.Location = new System.Drawing.Point(705, 6);
            this.btnCorrect.Size = new System.Drawing.Size(70, 26);
            this.btnCorrect.Click += new System.EventHandler(this.btnCorrect_Click);
            this.btnVoid.Name = "btnVoid";
            this.btnVoid.Text = "作废";
            this.btnVoid.Location = new System.Drawing.Point(780, 6);
            this.btnVoid.Size = new System.Drawing.Size(70, 26);
            this.btnVoid.Click += new System.EventHandler(this.btnVoid_Click);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Text = "打印";
            this.btnPrint.Location = new System.Drawing.Point(855, 6);
            this.btnPrint.Size = new System.Drawing.Size(40, 26);
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            this.gbExit.Name = "gbExit";
            this.gbExit.Text = "退出(Esc)";
            this.gbExit.Location = new System.Drawing.Point(905, 6);
            this.gbExit.Size = new System.Drawing.Size(90, 26);
            this.gbExit.Click += new System.EventHandler(this.gbExit_Click);
            this.pnlQry.Controls.AddRange(new System.Windows.Forms.Control[] { this.lbBegin, this.dtpBegin, this.lbEnd, this.dtpEnd,
                this.lbQry, this.tbQry, this.cbShowVoid, this.btnQry, this.btnCorrect, this.btnVoid, this.btnPrint, this.gbExit });
            this.pnlQry.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlQry.Height = 40;
            // 
            // dgSales: 单据
            // 
            SetColumn(this.cDno, "单号", 90);
            SetColumn(this.cDate, "时间", 120);
            SetColumn(this.cCustomer, "客户", 90);
            SetColumn(this.cHandNo, "手牌", 50);
            SetColumn(this.cItemNum, "项目数", 55);
            SetColumn(this.cSum, "应收", 75);
            SetColumn(this.cFree, "优惠", 60);
            SetColumn(this.cPaid, "实收", 75);
            SetColumn(this.cState, "状态", 50);
            SetColumn(this.cUser, "收银员", 70);
            SetColumn(this.cMemo, "备注", 100);
            this.cMemo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgSales.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.cDno, this.cDate, this.cCustomer,
                this.cHandNo, this.cItemNum, this.cSum, this.cFree, this.cPaid, this.cState, this.cUser, this.cMemo });
            SetGrid(this.dgSales);
            this.dgSales.Name = "dgSales";
            this.dgSales.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgSales.CurrentCellChanged += new System.EventHandler(this.dgSales_CurrentCellChanged);
            this.lbSum.Name = "lbSum";
            this.lbSum.AutoSize = true;
            this.lbSum.Location = new System.Drawing.Point(8, 10);
            this.ptPageInfo.Name = "ptPageInfo";
            this.ptPageInfo.Location = new System.Drawing.Point(560, 2);
            this.ptPageInfo.Size = new System.Drawing.Size(440, 28);
            this.ptPageInfo.PageTurnButton_LinkClicked += new WelteLor.Controls.JYPageTurn.PageTurnButtonEventHandler(this.ptPageInfo_PageTurnButton_LinkClicked);
            this.pnlPage.Controls.Add(this.lbSum);
            this.pnlPage.Controls.Add(this.ptPageInfo);
            this.btnMergeDoc.Name = "btnMergeDoc";
            this.btnMergeDoc.Text = "散客绑卡";
            this.btnMergeDoc.Location = new System.Drawing.Point(450, 3);
            this.btnMergeDoc.Size = new System.Drawing.Size(100, 26);
            this.btnMergeDoc.Click += new System.EventHandler(this.btnMergeDoc_Click);
            this.pnlPage.Controls.Add(this.btnMergeDoc);
            this.pnlPage.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlPage.Height = 32;
            // 
            // pnlDetail: 单据明细与支付
            // 
            SetColumn(this.cItemCode, "编码", 80);
            SetColumn(this.cItemName, "项目", 160);
            SetColumn(this.cItemType, "类型", 50);
            SetColumn(this.cItemPrice, "单价", 70);
            SetColumn(this.cItemQty, "数量", 50);
            SetColumn(this.cItemZK, "折扣%", 55);
            SetColumn(this.cItemAmount, "金额", 75);
            SetColumn(this.cItemEmp, "员工", 100);
            this.cItemEmp.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgItems.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.cItemCode, this.cItemName, this.cItemType,
                this.cItemPrice, this.cItemQty, this.cItemZK, this.cItemAmount, this.cItemEmp });
            SetGrid(this.dgItems);
            this.dgItems.Name = "dgItems";
            this.dgItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbPays.Name = "lbPays";
            this.lbPays.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lbPays.Height = 24;
            this.pnlDetail.Controls.Add(this.dgItems);
            this.pnlDetail.Controls.Add(this.lbPays);
            this.pnlDetail.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlDetail.Height = 230;
            // 
            // tpMembership
            // 
            this.tpMembership.Location = new System.Drawing.Point(4, 22);
            this.tpMembership.Name = "tpMembership";
            this.tpMembership.Padding = new System.Windows.Forms.Padding(3);
            this.tpMembership.Size = new System.Drawing.Size(1016, 742);
            this.tpMembership.TabIndex = 1;
            this.tpMembership.Text = "会员发票";
            this.tpMembership.UseVisualStyleBackColor = true;
            // 
            // ReceiptListForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.tbPages);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "ReceiptListForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "发票流水";
            this.Shown += new System.EventHandler(this.ReceiptListForm_Shown);
            this.KeyPreview = true;
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ReceiptListForm_KeyDown);
            this.SizeChanged += new System.EventHandler(this.ReceiptListForm_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.dgSales)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgItems)).EndInit();
            this.tbPages.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private static void SetColumn(System.Windows.Forms.DataGridViewTextBoxColumn column, string header, int width)
        {
            column.HeaderText = header;
            column.Name = "c" + header;
            column.Width = width;
            column.ReadOnly = true;
        }

        private static void SetGrid(System.Windows.Forms.DataGridView grid)
        {
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.ReadOnly = true;
            grid.RowHeadersVisible = false;
            grid.MultiSelect = false;
            grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            grid.BackgroundColor = System.Drawing.SystemColors.Window;
        }

        private QualeTra.Controls.TabControlEx.TabControlEx tbPages;
        private System.Windows.Forms.TabPage tpCustomer;
        private System.Windows.Forms.TabPage tpMembership;
        private System.Windows.Forms.Panel pnlQry;
        private System.Windows.Forms.Label lbBegin;
        private System.Windows.Forms.DateTimePicker dtpBegin;
        private System.Windows.Forms.Label lbEnd;
        private System.Windows.Forms.DateTimePicker dtpEnd;
        private System.Windows.Forms.Label lbQry;
        private System.Windows.Forms.TextBox tbQry;
        private System.Windows.Forms.CheckBox cbShowVoid;
        private System.Windows.Forms.Button btnQry;
        private System.Windows.Forms.Button btnCorrect;
        private System.Windows.Forms.Button btnVoid;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Button btnMergeDoc;
        private System.Windows.Forms.Button gbExit;
        private System.Windows.Forms.DataGridView dgSales;
        private System.Windows.Forms.DataGridViewTextBoxColumn cDno;
        private System.Windows.Forms.DataGridViewTextBoxColumn cDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn cCustomer;
        private System.Windows.Forms.DataGridViewTextBoxColumn cHandNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn cItemNum;
        private System.Windows.Forms.DataGridViewTextBoxColumn cSum;
        private System.Windows.Forms.DataGridViewTextBoxColumn cFree;
        private System.Windows.Forms.DataGridViewTextBoxColumn cPaid;
        private System.Windows.Forms.DataGridViewTextBoxColumn cState;
        private System.Windows.Forms.DataGridViewTextBoxColumn cUser;
        private System.Windows.Forms.DataGridViewTextBoxColumn cMemo;
        private System.Windows.Forms.Panel pnlPage;
        private System.Windows.Forms.Label lbSum;
        private WelteLor.Controls.JYPageTurn ptPageInfo;
        private System.Windows.Forms.Panel pnlDetail;
        private System.Windows.Forms.DataGridView dgItems;
        private System.Windows.Forms.DataGridViewTextBoxColumn cItemCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn cItemName;
        private System.Windows.Forms.DataGridViewTextBoxColumn cItemType;
        private System.Windows.Forms.DataGridViewTextBoxColumn cItemPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn cItemQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn cItemZK;
        private System.Windows.Forms.DataGridViewTextBoxColumn cItemAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn cItemEmp;
        private System.Windows.Forms.Label lbPays;
    }
}
