using System.Windows.Forms;

namespace QualeTra.Forms.HyProcess
{
    partial class SMSRemind
    {
        private System.ComponentModel.IContainer components = null;
        private DataGridView dgOrders;
        private DataGridViewTextBoxColumn cTime;
        private DataGridViewTextBoxColumn cName;
        private DataGridViewTextBoxColumn cTel;
        private DataGridViewTextBoxColumn cItem;
        private Panel pTop;
        private Label lbCount;
        private Label lbOperator;
        private Panel pBottom;
        private Button btnRefresh;
        private Button btnClose;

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
            this.dgOrders = new DataGridView();
            this.cTime = new DataGridViewTextBoxColumn();
            this.cName = new DataGridViewTextBoxColumn();
            this.cTel = new DataGridViewTextBoxColumn();
            this.cItem = new DataGridViewTextBoxColumn();
            this.pTop = new Panel();
            this.lbCount = new Label();
            this.lbOperator = new Label();
            this.pBottom = new Panel();
            this.btnRefresh = new Button();
            this.btnClose = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgOrders)).BeginInit();
            this.SuspendLayout();
            // 
            // dgOrders: today's appointments
            // 
            this.cTime.DataPropertyName = "ORDER_TIME";
            this.cTime.HeaderText = "预约时间";
            this.cTime.DefaultCellStyle.Format = "HH:mm";
            this.cTime.Width = 80;
            this.cName.DataPropertyName = "KH_NAME";
            this.cName.HeaderText = "客户";
            this.cName.Width = 100;
            this.cTel.DataPropertyName = "TEL";
            this.cTel.HeaderText = "电话";
            this.cTel.Width = 120;
            this.cItem.DataPropertyName = "ORDER_ITEM";
            this.cItem.HeaderText = "预约项目";
            this.cItem.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.dgOrders.AutoGenerateColumns = false;
            this.dgOrders.Columns.AddRange(new DataGridViewColumn[] { this.cTime, this.cName, this.cTel, this.cItem });
            this.dgOrders.AllowUserToAddRows = false;
            this.dgOrders.AllowUserToDeleteRows = false;
            this.dgOrders.ReadOnly = true;
            this.dgOrders.RowHeadersVisible = false;
            this.dgOrders.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgOrders.BackgroundColor = System.Drawing.Color.White;
            this.dgOrders.Dock = DockStyle.Fill;
            // 
            // pTop: the count and the operator
            // 
            this.lbCount.AutoSize = true;
            this.lbCount.Location = new System.Drawing.Point(10, 10);
            this.lbOperator.AutoSize = true;
            this.lbOperator.Location = new System.Drawing.Point(300, 10);
            this.pTop.Controls.Add(this.lbCount);
            this.pTop.Controls.Add(this.lbOperator);
            this.pTop.Dock = DockStyle.Top;
            this.pTop.Height = 32;
            // 
            // pBottom: refresh and close
            // 
            this.btnRefresh.Text = "刷新";
            this.btnRefresh.Size = new System.Drawing.Size(75, 26);
            this.btnRefresh.Location = new System.Drawing.Point(330, 7);
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            this.btnClose.Text = "关闭";
            this.btnClose.Size = new System.Drawing.Size(75, 26);
            this.btnClose.Location = new System.Drawing.Point(415, 7);
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.pBottom.Controls.Add(this.btnRefresh);
            this.pBottom.Controls.Add(this.btnClose);
            this.pBottom.Dock = DockStyle.Bottom;
            this.pBottom.Height = 40;
            // 
            // SMSRemind
            // 
            this.ClientSize = new System.Drawing.Size(500, 320);
            this.Controls.Add(this.dgOrders);
            this.Controls.Add(this.pTop);
            this.Controls.Add(this.pBottom);
            this.CancelButton = this.btnClose;
            this.ShowInTaskbar = false;
            this.Text = "预约提醒";
            ((System.ComponentModel.ISupportInitialize)(this.dgOrders)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
