namespace QualeTra.Forms
{
    partial class HyDebtRepaySetForm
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
            this.lblAmount = new System.Windows.Forms.Label();
            this.tbAmount = new System.Windows.Forms.TextBox();
            this.lblPayType = new System.Windows.Forms.Label();
            this.cmbPayType = new System.Windows.Forms.ComboBox();
            this.lblDes = new System.Windows.Forms.Label();
            this.tbDes = new System.Windows.Forms.TextBox();
            this.dgDebts = new System.Windows.Forms.DataGridView();
            this.cLogID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cOptTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cLogType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cSaleNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cVIPCardNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cMembershipName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cDebt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cRepaid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cUnpaid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gbExit = new WelteLor.Controls.JY1Button();
            this.gbtnOK = new WelteLor.Controls.JY1Button();
            this.btnRepayDoc = new WelteLor.Controls.JY1Button();
            this.btnReward = new WelteLor.Controls.JY1Button();
            this.SuspendLayout();
            this.cardPanel.Caption = "会员卡（空时列出全部会员的欠款）";
            this.cardPanel.Location = new System.Drawing.Point(10, 8);
            this.cardPanel.Size = new System.Drawing.Size(510, 192);
            this.cardPanel.TabIndex = 1;
            this.cardPanel.Query += new System.EventHandler(this.cardPanel_Query);
            this.Controls.Add(this.cardPanel);
            this.gbOpt.Text = "还款";
            this.gbOpt.Location = new System.Drawing.Point(10, 206);
            this.gbOpt.Size = new System.Drawing.Size(510, 120);
            this.Controls.Add(this.gbOpt);
            this.lblAmount.Text = "还款金额：";
            this.lblAmount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblAmount.Location = new System.Drawing.Point(10, 24);
            this.lblAmount.Size = new System.Drawing.Size(80, 22);
            this.tbAmount.Location = new System.Drawing.Point(94, 24);
            this.tbAmount.Size = new System.Drawing.Size(300, 23);
            this.tbAmount.TabIndex = 10;
            this.gbOpt.Controls.Add(this.lblAmount);
            this.gbOpt.Controls.Add(this.tbAmount);
            this.lblPayType.Text = "支付方式：";
            this.lblPayType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblPayType.Location = new System.Drawing.Point(10, 54);
            this.lblPayType.Size = new System.Drawing.Size(80, 22);
            this.cmbPayType.Location = new System.Drawing.Point(94, 54);
            this.cmbPayType.Size = new System.Drawing.Size(300, 23);
            this.cmbPayType.TabIndex = 11;
            this.cmbPayType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gbOpt.Controls.Add(this.lblPayType);
            this.gbOpt.Controls.Add(this.cmbPayType);
            this.lblDes.Text = "备注：";
            this.lblDes.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblDes.Location = new System.Drawing.Point(10, 84);
            this.lblDes.Size = new System.Drawing.Size(80, 22);
            this.tbDes.Location = new System.Drawing.Point(94, 84);
            this.tbDes.Size = new System.Drawing.Size(300, 23);
            this.tbDes.TabIndex = 12;
            this.gbOpt.Controls.Add(this.lblDes);
            this.gbOpt.Controls.Add(this.tbDes);
            this.dgDebts.Location = new System.Drawing.Point(10, 332);
            this.dgDebts.Size = new System.Drawing.Size(620, 200);
            this.dgDebts.AllowUserToAddRows = false;
            this.dgDebts.AllowUserToDeleteRows = false;
            this.dgDebts.ReadOnly = true;
            this.dgDebts.RowHeadersVisible = false;
            this.dgDebts.AutoGenerateColumns = false;
            this.dgDebts.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgDebts.MultiSelect = false;
            this.dgDebts.BackgroundColor = System.Drawing.Color.White;
            this.Controls.Add(this.dgDebts);
            this.cLogID.HeaderText = "LogID";
            this.cLogID.DataPropertyName = "LogID";
            this.cLogID.Name = "cLogID";
            this.cLogID.Visible = false;
            this.dgDebts.Columns.Add(this.cLogID);
            this.cOptTime.HeaderText = "时间";
            this.cOptTime.DataPropertyName = "OptTime";
            this.cOptTime.Name = "cOptTime";
            this.cOptTime.Width = 120;
            this.dgDebts.Columns.Add(this.cOptTime);
            this.cLogType.HeaderText = "类型";
            this.cLogType.DataPropertyName = "LogType";
            this.cLogType.Name = "cLogType";
            this.cLogType.Width = 60;
            this.dgDebts.Columns.Add(this.cLogType);
            this.cSaleNo.HeaderText = "单号";
            this.cSaleNo.DataPropertyName = "SaleNo";
            this.cSaleNo.Name = "cSaleNo";
            this.cSaleNo.Width = 100;
            this.dgDebts.Columns.Add(this.cSaleNo);
            this.cVIPCardNo.HeaderText = "卡号";
            this.cVIPCardNo.DataPropertyName = "VIPCardNo";
            this.cVIPCardNo.Name = "cVIPCardNo";
            this.cVIPCardNo.Width = 70;
            this.dgDebts.Columns.Add(this.cVIPCardNo);
            this.cMembershipName.HeaderText = "姓名";
            this.cMembershipName.DataPropertyName = "MembershipName";
            this.cMembershipName.Name = "cMembershipName";
            this.cMembershipName.Width = 70;
            this.dgDebts.Columns.Add(this.cMembershipName);
            this.cDebt.HeaderText = "欠款";
            this.cDebt.DataPropertyName = "Debt";
            this.cDebt.Name = "cDebt";
            this.cDebt.Width = 60;
            this.dgDebts.Columns.Add(this.cDebt);
            this.cRepaid.HeaderText = "已还";
            this.cRepaid.DataPropertyName = "Repaid";
            this.cRepaid.Name = "cRepaid";
            this.cRepaid.Width = 60;
            this.dgDebts.Columns.Add(this.cRepaid);
            this.cUnpaid.HeaderText = "未还";
            this.cUnpaid.DataPropertyName = "Unpaid";
            this.cUnpaid.Name = "cUnpaid";
            this.cUnpaid.Width = 60;
            this.dgDebts.Columns.Add(this.cUnpaid);
            this.gbExit.Text = "退出";
            this.gbExit.Location = new System.Drawing.Point(544, 542);
            this.gbExit.Size = new System.Drawing.Size(80, 28);
            this.gbExit.Click += new System.EventHandler(this.gbExit_Click);
            this.Controls.Add(this.gbExit);
            this.gbtnOK.Text = "还款";
            this.gbtnOK.Location = new System.Drawing.Point(458, 542);
            this.gbtnOK.Size = new System.Drawing.Size(80, 28);
            this.gbtnOK.Click += new System.EventHandler(this.gbtnOK_Click);
            this.Controls.Add(this.gbtnOK);
            this.btnRepayDoc.Text = "按单还款";
            this.btnRepayDoc.Location = new System.Drawing.Point(10, 542);
            this.btnRepayDoc.Size = new System.Drawing.Size(80, 28);
            this.btnRepayDoc.Click += new System.EventHandler(this.btnRepayDoc_Click);
            this.Controls.Add(this.btnRepayDoc);
            this.btnReward.Text = "还款彩金";
            this.btnReward.Location = new System.Drawing.Point(96, 542);
            this.btnReward.Size = new System.Drawing.Size(80, 28);
            this.btnReward.Click += new System.EventHandler(this.btnReward_Click);
            this.Controls.Add(this.btnReward);
            this.dgDebts.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgDebts_CellDoubleClick);
            // 
            // HyDebtRepaySetForm
            // 
            this.CancelButton = this.gbExit;
            this.ClientSize = new System.Drawing.Size(640, 582);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Name = "HyDebtRepaySetForm";
            this.Text = "会员欠款和还款";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private HyCardInfoPanel cardPanel;
        private System.Windows.Forms.GroupBox gbOpt;
        private System.Windows.Forms.Label lblAmount;
        private System.Windows.Forms.TextBox tbAmount;
        private System.Windows.Forms.Label lblPayType;
        private System.Windows.Forms.ComboBox cmbPayType;
        private System.Windows.Forms.Label lblDes;
        private System.Windows.Forms.TextBox tbDes;
        private System.Windows.Forms.DataGridView dgDebts;
        private System.Windows.Forms.DataGridViewTextBoxColumn cLogID;
        private System.Windows.Forms.DataGridViewTextBoxColumn cOptTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn cLogType;
        private System.Windows.Forms.DataGridViewTextBoxColumn cSaleNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn cVIPCardNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn cMembershipName;
        private System.Windows.Forms.DataGridViewTextBoxColumn cDebt;
        private System.Windows.Forms.DataGridViewTextBoxColumn cRepaid;
        private System.Windows.Forms.DataGridViewTextBoxColumn cUnpaid;
        private WelteLor.Controls.JY1Button gbExit;
        private WelteLor.Controls.JY1Button gbtnOK;
        private WelteLor.Controls.JY1Button btnRepayDoc;
        private WelteLor.Controls.JY1Button btnReward;
    }
}
