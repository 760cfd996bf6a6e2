namespace QualeTra.Forms
{
    partial class HyCardTransferSetForm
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
            this.outPanel = new HyCardInfoPanel();
            this.inPanel = new HyCardInfoPanel();
            this.gbOpt = new System.Windows.Forms.GroupBox();
            this.lblTranferMoney = new System.Windows.Forms.Label();
            this.tbTranferMoney = new System.Windows.Forms.TextBox();
            this.lblDes = new System.Windows.Forms.Label();
            this.tbDes = new System.Windows.Forms.TextBox();
            this.gbExit = new WelteLor.Controls.JY1Button();
            this.gbtnOK = new WelteLor.Controls.JY1Button();
            this.SuspendLayout();
            this.outPanel.Caption = "转出卡";
            this.outPanel.Location = new System.Drawing.Point(10, 8);
            this.outPanel.Size = new System.Drawing.Size(510, 192);
            this.outPanel.TabIndex = 1;
            this.outPanel.Query += new System.EventHandler(this.outPanel_Query);
            this.Controls.Add(this.outPanel);
            this.inPanel.Caption = "转入卡";
            this.inPanel.Location = new System.Drawing.Point(10, 206);
            this.inPanel.Size = new System.Drawing.Size(510, 192);
            this.inPanel.TabIndex = 2;
            this.inPanel.Query += new System.EventHandler(this.inPanel_Query);
            this.Controls.Add(this.inPanel);
            this.gbOpt.Text = "操作";
            this.gbOpt.Location = new System.Drawing.Point(10, 404);
            this.gbOpt.Size = new System.Drawing.Size(510, 90);
            this.Controls.Add(this.gbOpt);
            this.lblTranferMoney.Text = "转账金额：";
            this.lblTranferMoney.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTranferMoney.Location = new System.Drawing.Point(10, 24);
            this.lblTranferMoney.Size = new System.Drawing.Size(80, 22);
            this.tbTranferMoney.Location = new System.Drawing.Point(94, 24);
            this.tbTranferMoney.Size = new System.Drawing.Size(300, 23);
            this.tbTranferMoney.TabIndex = 10;
            this.gbOpt.Controls.Add(this.lblTranferMoney);
            this.gbOpt.Controls.Add(this.tbTranferMoney);
            this.lblDes.Text = "备注：";
            this.lblDes.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblDes.Location = new System.Drawing.Point(10, 54);
            this.lblDes.Size = new System.Drawing.Size(80, 22);
            this.tbDes.Location = new System.Drawing.Point(94, 54);
            this.tbDes.Size = new System.Drawing.Size(300, 23);
            this.tbDes.TabIndex = 11;
            this.gbOpt.Controls.Add(this.lblDes);
            this.gbOpt.Controls.Add(this.tbDes);
            this.gbExit.Text = "退出";
            this.gbExit.Location = new System.Drawing.Point(434, 504);
            this.gbExit.Size = new System.Drawing.Size(80, 28);
            this.gbExit.Click += new System.EventHandler(this.gbExit_Click);
            this.Controls.Add(this.gbExit);
            this.gbtnOK.Text = "过户";
            this.gbtnOK.Location = new System.Drawing.Point(348, 504);
            this.gbtnOK.Size = new System.Drawing.Size(80, 28);
            this.gbtnOK.Click += new System.EventHandler(this.gbtnOK_Click);
            this.Controls.Add(this.gbtnOK);
            // 
            // HyCardTransferSetForm
            // 
            this.CancelButton = this.gbExit;
            this.ClientSize = new System.Drawing.Size(530, 544);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Name = "HyCardTransferSetForm";
            this.Text = "会员过户";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private HyCardInfoPanel outPanel;
        private HyCardInfoPanel inPanel;
        private System.Windows.Forms.GroupBox gbOpt;
        private System.Windows.Forms.Label lblTranferMoney;
        private System.Windows.Forms.TextBox tbTranferMoney;
        private System.Windows.Forms.Label lblDes;
        private System.Windows.Forms.TextBox tbDes;
        private WelteLor.Controls.JY1Button gbExit;
        private WelteLor.Controls.JY1Button gbtnOK;
    }
}
