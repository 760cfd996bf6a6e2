using System.Drawing;
using System.Windows.Forms;

namespace QualeTra.Forms
{
    partial class CashierForm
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
            this.pnlTop = new Panel();
            this.pnlBottom = new Panel();
            this.dgItems = new DataGridView();
            this.cCode = new DataGridViewTextBoxColumn();
            this.cName = new DataGridViewTextBoxColumn();
            this.cType = new DataGridViewTextBoxColumn();
            this.cPrice = new DataGridViewTextBoxColumn();
            this.cQty = new DataGridViewTextBoxColumn();
            this.cZK = new DataGridViewTextBoxColumn();
            this.cAmount = new DataGridViewTextBoxColumn();
            this.cEmployee = new DataGridViewTextBoxColumn();
            this.lbDnoCaption = new Label();
            this.lbDno = new Label();
            this.lbHandNo = new Label();
            this.tbHandNo = new TextBox();
            this.lbCardNo = new Label();
            this.tbCardNo = new TextBox();
            this.btnCard = new Button();
            this.btnWalkIn = new Button();
            this.lbCardInfo = new Label();
            this.lbCode = new Label();
            this.tbCode = new TextBox();
            this.btnAddSrv = new Button();
            this.btnAddPro = new Button();
            this.btnTimes = new Button();
            this.lbEmployee = new Label();
            this.cmbEmployee = new ComboBox();
            this.btnSetEmployee = new Button();
            this.lbMemo = new Label();
            this.tbMemo = new TextBox();
            this.lbSum = new Label();
            this.btnDelete = new Button();
            this.btnTake = new Button();
            this.btnHold = new Button();
            this.btnSettle = new Button();
            this.btnNew = new Button();
            this.btnExit = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgItems)).BeginInit();
            this.pnlTop.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // 第一行：单号、手牌号、会员
            // 
            this.lbDnoCaption.Text = "单号：";
            this.lbDnoCaption.AutoSize = true;
            this.lbDnoCaption.Location = new Point(10, 14);
            this.lbDno.Name = "lbDno";
            this.lbDno.AutoSize = true;
            this.lbDno.Location = new Point(50, 14);
            this.lbHandNo.Text = "手牌号：";
            this.lbHandNo.AutoSize = true;
            this.lbHandNo.Location = new Point(160, 14);
            this.tbHandNo.Name = "tbHandNo";
            this.tbHandNo.Location = new Point(215, 10);
            this.tbHandNo.Size = new Size(70, 21);
            this.tbHandNo.TabIndex = 1;
            this.lbCardNo.Text = "会员卡号：";
            this.lbCardNo.AutoSize = true;
            this.lbCardNo.Location = new Point(300, 14);
            this.tbCardNo.Name = "tbCardNo";
            this.tbCardNo.Location = new Point(370, 10);
            this.tbCardNo.Size = new Size(120, 21);
            this.tbCardNo.TabIndex = 2;
            this.tbCardNo.KeyDown += new KeyEventHandler(this.tbCardNo_KeyDown);
            this.btnCard.Name = "btnCard";
            this.btnCard.Text = "查找会员";
            this.btnCard.Location = new Point(495, 8);
            this.btnCard.Size = new Size(75, 25);
            this.btnCard.TabIndex = 3;
            this.btnCard.Click += new System.EventHandler(this.btnCard_Click);
            this.btnWalkIn.Name = "btnWalkIn";
            this.btnWalkIn.Text = "散客";
            this.btnWalkIn.Location = new Point(575, 8);
            this.btnWalkIn.Size = new Size(55, 25);
            this.btnWalkIn.TabIndex = 4;
            this.btnWalkIn.Click += new System.EventHandler(this.btnWalkIn_Click);
            this.lbCardInfo.Name = "lbCardInfo";
            this.lbCardInfo.AutoSize = true;
            this.lbCardInfo.Location = new Point(640, 14);
            this.lbCardInfo.Text = "散客";
            // 
            // 第二行：项目编码、选项目、员工、备注
            // 
            this.lbCode.Text = "项目编码：";
            this.lbCode.AutoSize = true;
            this.lbCode.Location = new Point(10, 48);
            this.tbCode.Name = "tbCode";
            this.tbCode.Location = new Point(80, 44);
            this.tbCode.Size = new Size(110, 21);
            this.tbCode.TabIndex = 0;
            this.tbCode.KeyDown += new KeyEventHandler(this.tbCode_KeyDown);
            this.btnAddSrv.Name = "btnAddSrv";
            this.btnAddSrv.Text = "服务项目(F2)";
            this.btnAddSrv.Location = new Point(195, 42);
            this.btnAddSrv.Size = new Size(95, 25);
            this.btnAddSrv.TabIndex = 5;
            this.btnAddSrv.Click += new System.EventHandler(this.btnAddSrv_Click);
            this.btnAddPro.Name = "btnAddPro";
            this.btnAddPro.Text = "产品(F3)";
            this.btnAddPro.Location = new Point(295, 42);
            this.btnAddPro.Size = new Size(75, 25);
            this.btnAddPro.TabIndex = 6;
            this.btnAddPro.Click += new System.EventHandler(this.btnAddPro_Click);
            this.btnTimes.Name = "btnTimes";
            this.btnTimes.Text = "计次项目(F4)";
            this.btnTimes.Location = new Point(375, 42);
            this.btnTimes.Size = new Size(95, 25);
            this.btnTimes.TabIndex = 7;
            this.btnTimes.Click += new System.EventHandler(this.btnTimes_Click);
            this.lbEmployee.Text = "员工：";
            this.lbEmployee.AutoSize = true;
            this.lbEmployee.Location = new Point(480, 48);
            this.cmbEmployee.Name = "cmbEmployee";
            this.cmbEmployee.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbEmployee.Location = new Point(520, 44);
            this.cmbEmployee.Size = new Size(100, 20);
            this.cmbEmployee.TabIndex = 8;
            this.btnSetEmployee.Name = "btnSetEmployee";
            this.btnSetEmployee.Text = "设员工";
            this.btnSetEmployee.Location = new Point(625, 42);
            this.btnSetEmployee.Size = new Size(60, 25);
            this.btnSetEmployee.TabIndex = 9;
            this.btnSetEmployee.Click += new System.EventHandler(this.btnSetEmployee_Click);
            this.lbMemo.Text = "备注：";
            this.lbMemo.AutoSize = true;
            this.lbMemo.Location = new Point(695, 48);
            this.tbMemo.Name = "tbMemo";
            this.tbMemo.Location = new Point(735, 44);
            this.tbMemo.Size = new Size(200, 21);
            this.tbMemo.TabIndex = 10;
            this.pnlTop.Controls.AddRange(new Control[] { this.lbDnoCaption, this.lbDno, this.lbHandNo, this.tbHandNo,
                this.lbCardNo, this.tbCardNo, this.btnCard, this.btnWalkIn, this.lbCardInfo, this.lbCode, this.tbCode,
                this.btnAddSrv, this.btnAddPro, this.btnTimes, this.lbEmployee, this.cmbEmployee, this.btnSetEmployee,
                this.lbMemo, this.tbMemo });
            this.pnlTop.Dock = DockStyle.Top;
            this.pnlTop.Height = 76;
            // 
            // 消费项目
            // 
            this.cCode.HeaderText = "编码";
            this.cCode.Name = "cCode";
            this.cCode.ReadOnly = true;
            this.cCode.Width = 90;
            this.cName.HeaderText = "名称";
            this.cName.Name = "cName";
            this.cName.ReadOnly = true;
            this.cName.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.cType.HeaderText = "类型";
            this.cType.Name = "cType";
            this.cType.ReadOnly = true;
            this.cType.Width = 60;
            this.cPrice.HeaderText = "单价";
            this.cPrice.Name = "cPrice";
            this.cPrice.ReadOnly = true;
            this.cPrice.Width = 80;
            this.cQty.HeaderText = "数量";
            this.cQty.Name = "cQty";
            this.cQty.Width = 60;
            this.cZK.HeaderText = "折扣%";
            this.cZK.Name = "cZK";
            this.cZK.ReadOnly = true;
            this.cZK.Width = 60;
            this.cAmount.HeaderText = "金额";
            this.cAmount.Name = "cAmount";
            this.cAmount.ReadOnly = true;
            this.cAmount.Width = 90;
            this.cEmployee.HeaderText = "员工";
            this.cEmployee.Name = "cEmployee";
            this.cEmployee.ReadOnly = true;
            this.cEmployee.Width = 120;
            this.dgItems.Columns.AddRange(new DataGridViewColumn[] { this.cCode, this.cName, this.cType, this.cPrice,
                this.cQty, this.cZK, this.cAmount, this.cEmployee });
            this.dgItems.Name = "dgItems";
            this.dgItems.Dock = DockStyle.Fill;
            this.dgItems.AllowUserToAddRows = false;
            this.dgItems.AllowUserToDeleteRows = false;
            this.dgItems.RowHeadersVisible = false;
            this.dgItems.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgItems.MultiSelect = false;
            this.dgItems.BackgroundColor = SystemColors.Window;
            this.dgItems.TabIndex = 11;
            this.dgItems.CellEndEdit += new DataGridViewCellEventHandler(this.dgItems_CellEndEdit);
            // 
            // 合计与按钮
            // 
            this.lbSum.Name = "lbSum";
            this.lbSum.AutoSize = true;
            this.lbSum.Font = new Font(this.Font.FontFamily, 14F, FontStyle.Bold);
            this.lbSum.Location = new Point(10, 14);
            this.lbSum.Text = "合计：0.00";
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Text = "删除行";
            this.btnDelete.Location = new Point(330, 10);
            this.btnDelete.Size = new Size(80, 30);
            this.btnDelete.TabIndex = 12;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            this.btnTake.Name = "btnTake";
            this.btnTake.Text = "取单";
            this.btnTake.Location = new Point(415, 10);
            this.btnTake.Size = new Size(80, 30);
            this.btnTake.TabIndex = 13;
            this.btnTake.Click += new System.EventHandler(this.btnTake_Click);
            this.btnHold.Name = "btnHold";
            this.btnHold.Text = "挂单(F6)";
            this.btnHold.Location = new Point(500, 10);
            this.btnHold.Size = new Size(80, 30);
            this.btnHold.TabIndex = 14;
            this.btnHold.Click += new System.EventHandler(this.btnHold_Click);
            this.btnSettle.Name = "btnSettle";
            this.btnSettle.Text = "结账(F9)";
            this.btnSettle.Location = new Point(585, 10);
            this.btnSettle.Size = new Size(90, 30);
            this.btnSettle.TabIndex = 15;
            this.btnSettle.Click += new System.EventHandler(this.btnSettle_Click);
            this.btnNew.Name = "btnNew";
            this.btnNew.Text = "新单";
            this.btnNew.Location = new Point(680, 10);
            this.btnNew.Size = new Size(80, 30);
            this.btnNew.TabIndex = 16;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            this.btnExit.Name = "btnExit";
            this.btnExit.Text = "退出(Esc)";
            this.btnExit.Location = new Point(765, 10);
            this.btnExit.Size = new Size(80, 30);
            this.btnExit.TabIndex = 17;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            this.pnlBottom.Controls.AddRange(new Control[] { this.lbSum, this.btnDelete, this.btnTake, this.btnHold,
                this.btnSettle, this.btnNew, this.btnExit });
            this.pnlBottom.Dock = DockStyle.Bottom;
            this.pnlBottom.Height = 50;
            // 
            // CashierForm
            // 
            this.ClientSize = new Size(960, 560);
            this.Controls.Add(this.dgItems);
            this.Controls.Add(this.pnlTop);
            this.Controls.Add(this.pnlBottom);
            this.KeyPreview = true;
            this.Name = "CashierForm";
            this.Text = "收银开单";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.CashierForm_Load);
            this.Shown += new System.EventHandler(this.CashierForm_Shown);
            this.KeyDown += new KeyEventHandler(this.CashierForm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dgItems)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.pnlBottom.ResumeLayout(false);
            this.pnlBottom.PerformLayout();
            this.ResumeLayout(false);
        }

        private Panel pnlTop;
        private Panel pnlBottom;
        private DataGridView dgItems;
        private DataGridViewTextBoxColumn cCode;
        private DataGridViewTextBoxColumn cName;
        private DataGridViewTextBoxColumn cType;
        private DataGridViewTextBoxColumn cPrice;
        private DataGridViewTextBoxColumn cQty;
        private DataGridViewTextBoxColumn cZK;
        private DataGridViewTextBoxColumn cAmount;
        private DataGridViewTextBoxColumn cEmployee;
        private Label lbDnoCaption;
        private Label lbDno;
        private Label lbHandNo;
        private TextBox tbHandNo;
        private Label lbCardNo;
        private TextBox tbCardNo;
        private Button btnCard;
        private Button btnWalkIn;
        private Label lbCardInfo;
        private Label lbCode;
        private TextBox tbCode;
        private Button btnAddSrv;
        private Button btnAddPro;
        private Button btnTimes;
        private Label lbEmployee;
        private ComboBox cmbEmployee;
        private Button btnSetEmployee;
        private Label lbMemo;
        private TextBox tbMemo;
        private Label lbSum;
        private Button btnDelete;
        private Button btnTake;
        private Button btnHold;
        private Button btnSettle;
        private Button btnNew;
        private Button btnExit;
    }
}
