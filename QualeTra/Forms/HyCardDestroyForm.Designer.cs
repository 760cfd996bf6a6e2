namespace QualeTra.Forms
{
    partial class HyCardDestroyForm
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
            this.lblRefund = new System.Windows.Forms.Label();
            this.tbRefund = new System.Windows.Forms.TextBox();
            this.lblDes = new System.Windows.Forms.Label();
            this.tbDes = new System.Windows.Forms.TextBox();
            this.gbExit = new WelteLor.Controls.JY1Button();
            this.gbtnOK = new WelteLor.Controls.JY1Button();
            this.SuspendLayout();
            this.cardPanel.Caption = "会员卡";
            this.cardPanel.Location = new System.Drawing.Point(10, 8);
            this.cardPanel.Size = new System.Drawing.Size(510, 192);
            this.cardPanel.TabIndex = 1;
            this.cardPanel.Query += new System.EventHandler(this.cardPanel_Query);
            this.Controls.Add(this.cardPanel);
            this.gbOpt.Text = "操作";
            this.gbOpt.Location = new System.Drawing.Point(10, 206);
            this.gbOpt.Size = new System.Drawing.Size(510, 90);
            this.Controls.Add(this.gbOpt);
            this.lblRefund.Text = "退款金额：";
            this.lblRefund.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblRefund.Location = new System.Drawing.Point(10, 24);
            this.lblRefund.Size = new System.Drawing.Size(80, 22);
            this.tbRefund.Location = new System.Drawing.Point(94, 24);
            this.tbRefund.Size = new System.Drawing.Size(300, 23);
            this.tbRefund.TabIndex = 10;
            this.gbOpt.Controls.Add(this.lblRefund);
            this.gbOpt.Controls.Add(this.tbRefund);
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
            this.gbExit.Location = new System.Drawing.Point(434, 306);
            this.gbExit.Size = new System.Drawing.Size(80, 28);
            this.gbExit.Click += new System.EventHandler(this.gbExit_Click);
            this.Controls.Add(this.gbExit);
            this.gbtnOK.Text = "退卡";
            this.gbtnOK.Location = new System.Drawing.Point(348, 306);
            this.gbtnOK.Size = new System.Drawing.Size(80, 28);
            this.gbtnOK.Click += new System.EventHandler(this.gbtnOK_Click);
            this.Controls.Add(this.gbtnOK);
            // 
            // HyCardDestroyForm
            // 
            this.CancelButton = this.gbExit;
            this.ClientSize = new System.Drawing.Size(530, 346);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Name = "HyCardDestroyForm";
            this.Text = "会员退卡";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private HyCardInfoPanel cardPanel;
        private System.Windows.Forms.GroupBox gbOpt;
        private System.Windows.Forms.Label lblRefund;
        private System.Windows.Forms.TextBox tbRefund;
        private System.Windows.Forms.Label lblDes;
        private System.Windows.Forms.TextBox tbDes;
        private WelteLor.Controls.JY1Button gbExit;
        private WelteLor.Controls.JY1Button gbtnOK;
    }
}
