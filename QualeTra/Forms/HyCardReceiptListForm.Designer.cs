namespace QualeTra.Forms
{
    partial class HyCardReceiptListForm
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
            this.cardPanel = new HyCardInfoPanel();
            this.gbOpt = new System.Windows.Forms.GroupBox();
            this.lblBegin = new System.Windows.Forms.Label();
            this.dtpBegin = new System.Windows.Forms.DateTimePicker();
            this.lblEnd = new System.Windows.Forms.Label();
            this.dtpEnd = new System.Windows.Forms.DateTimePicker();
            this.btnQry = new WelteLor.Controls.JY1Button();
            this.dgLogs = new System.Windows.Forms.DataGridView();
            this.cOptTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cLogType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cSaleNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cSaveMoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cDonateMoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cPayMoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cCardPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cDebt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cBalance = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cOtherCardNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cDnoDes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cIsCancel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gbExit = new WelteLor.Controls.JY1Button();
            this.SuspendLayout();
            this.cardPanel.Caption = "会员卡";
            this.cardPanel.Location = new System.Drawing.Point(10, 8);
            this.cardPanel.Size = new System.Drawing.Size(510, 192);
            this.cardPanel.TabIndex = 1;
            this.cardPanel.Query += new System.EventHandler(this.cardPanel_Query);
            this.Controls.Add(this.cardPanel);
            this.gbOpt.Text = "查询期间";
            this.gbOpt.Location = new System.Drawing.Point(10, 206);
            this.gbOpt.Size = new System.Drawing.Size(510, 90);
            this.Controls.Add(this.gbOpt);
            this.lblBegin.Text = "开始日期：";
            this.lblBegin.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblBegin.Location = new System.Drawing.Point(10, 24);
            this.lblBegin.Size = new System.Drawing.Size(80, 22);
            this.dtpBegin.Location = new System.Drawing.Point(94, 24);
            this.dtpBegin.Size = new System.Drawing.Size(180, 23);
            this.dtpBegin.TabIndex = 10;
            this.dtpBegin.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.gbOpt.Controls.Add(this.lblBegin);
            this.gbOpt.Controls.Add(this.dtpBegin);
            this.lblEnd.Text = "结束日期：";
            this.lblEnd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblEnd.Location = new System.Drawing.Point(10, 54);
            this.lblEnd.Size = new System.Drawing.Size(80, 22);
            this.dtpEnd.Location = new System.Drawing.Point(94, 54);
            this.dtpEnd.Size = new System.Drawing.Size(180, 23);
            this.dtpEnd.TabIndex = 11;
            this.dtpEnd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.gbOpt.Controls.Add(this.lblEnd);
            this.gbOpt.Controls.Add(this.dtpEnd);
            this.btnQry.Text = "查询";
            this.btnQry.Location = new System.Drawing.Point(290, 53);
            this.btnQry.Size = new System.Drawing.Size(96, 25);
            this.btnQry.Click += new System.EventHandler(this.btnQry_Click);
            this.gbOpt.Controls.Add(this.btnQry);
            this.dgLogs.Location = new System.Drawing.Point(10, 302);
            this.dgLogs.Size = new System.Drawing.Size(740, 240);
            this.dgLogs.AllowUserToAddRows = false;
            this.dgLogs.AllowUserToDeleteRows = false;
            this.dgLogs.ReadOnly = true;
            this.dgLogs.RowHeadersVisible = false;
            this.dgLogs.AutoGenerateColumns = false;
            this.dgLogs.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgLogs.MultiSelect = false;
            this.dgLogs.BackgroundColor = System.Drawing.Color.White;
            this.Controls.Add(this.dgLogs);
            this.cOptTime.HeaderText = "时间";
            this.cOptTime.DataPropertyName = "OptTime";
            this.cOptTime.Name = "cOptTime";
            this.cOptTime.Width = 120;
            this.dgLogs.Columns.Add(this.cOptTime);
            this.cLogType.HeaderText = "类型";
            this.cLogType.DataPropertyName = "LogType";
            this.cLogType.Name = "cLogType";
            this.cLogType.Width = 60;
            this.dgLogs.Columns.Add(this.cLogType);
            this.cSaleNo.HeaderText = "单号";
            this.cSaleNo.DataPropertyName = "SaleNo";
            this.cSaleNo.Name = "cSaleNo";
            this.cSaleNo.Width = 100;
            this.dgLogs.Columns.Add(this.cSaleNo);
            this.cSaveMoney.HeaderText = "储值";
            this.cSaveMoney.DataPropertyName = "SaveMoney";
            this.cSaveMoney.Name = "cSaveMoney";
            this.cSaveMoney.Width = 60;
            this.dgLogs.Columns.Add(this.cSaveMoney);
            this.cDonateMoney.HeaderText = "赠送";
            this.cDonateMoney.DataPropertyName = "DonateMoney";
            this.cDonateMoney.Name = "cDonateMoney";
            this.cDonateMoney.Width = 60;
            this.dgLogs.Columns.Add(this.cDonateMoney);
            this.cPayMoney.HeaderText = "收款";
            this.cPayMoney.DataPropertyName = "PayMoney";
            this.cPayMoney.Name = "cPayMoney";
            this.cPayMoney.Width = 60;
            this.dgLogs.Columns.Add(this.cPayMoney);
            this.cCardPrice.HeaderText = "卡支付";
            this.cCardPrice.DataPropertyName = "CardPrice";
            this.cCardPrice.Name = "cCardPrice";
            this.cCardPrice.Width = 60;
            this.dgLogs.Columns.Add(this.cCardPrice);
            this.cDebt.HeaderText = "欠款";
            this.cDebt.DataPropertyName = "Debt";
            this.cDebt.Name = "cDebt";
            this.cDebt.Width = 60;
            this.dgLogs.Columns.Add(this.cDebt);
            this.cBalance.HeaderText = "余额";
            this.cBalance.DataPropertyName = "Balance";
            this.cBalance.Name = "cBalance";
            this.cBalance.Width = 60;
            this.dgLogs.Columns.Add(this.cBalance);
            this.cOtherCardNo.HeaderText = "对方卡号";
            this.cOtherCardNo.DataPropertyName = "OtherCardNo";
            this.cOtherCardNo.Name = "cOtherCardNo";
            this.cOtherCardNo.Width = 80;
            this.dgLogs.Columns.Add(this.cOtherCardNo);
            this.cDnoDes.HeaderText = "说明";
            this.cDnoDes.DataPropertyName = "DnoDes";
            this.cDnoDes.Name = "cDnoDes";
            this.cDnoDes.Width = 110;
            this.dgLogs.Columns.Add(this.cDnoDes);
            this.cIsCancel.HeaderText = "作废";
            this.cIsCancel.DataPropertyName = "IsCancel";
            this.cIsCancel.Name = "cIsCancel";
            this.cIsCancel.Width = 40;
            this.dgLogs.Columns.Add(this.cIsCancel);
            this.gbExit.Text = "退出";
            this.gbExit.Location = new System.Drawing.Point(664, 552);
            this.gbExit.Size = new System.Drawing.Size(80, 28);
            this.gbExit.Click += new System.EventHandler(this.gbExit_Click);
            this.Controls.Add(this.gbExit);
            // 
            // HyCardReceiptListForm
            // 
            this.CancelButton = this.gbExit;
            this.ClientSize = new System.Drawing.Size(760, 592);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Name = "HyCardReceiptListForm";
            this.Text = "会员交易明细";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private HyCardInfoPanel cardPanel;
        private System.Windows.Forms.GroupBox gbOpt;
        private System.Windows.Forms.Label lblBegin;
        private System.Windows.Forms.DateTimePicker dtpBegin;
        private System.Windows.Forms.Label lblEnd;
        private System.Windows.Forms.DateTimePicker dtpEnd;
        private WelteLor.Controls.JY1Button btnQry;
        private System.Windows.Forms.DataGridView dgLogs;
        private System.Windows.Forms.DataGridViewTextBoxColumn cOptTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn cLogType;
        private System.Windows.Forms.DataGridViewTextBoxColumn cSaleNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn cSaveMoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn cDonateMoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn cPayMoney;
        private System.Windows.Forms.DataGridViewTextBoxColumn cCardPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn cDebt;
        private System.Windows.Forms.DataGridViewTextBoxColumn cBalance;
        private System.Windows.Forms.DataGridViewTextBoxColumn cOtherCardNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn cDnoDes;
        private System.Windows.Forms.DataGridViewTextBoxColumn cIsCancel;
        private WelteLor.Controls.JY1Button gbExit;
    }
}
