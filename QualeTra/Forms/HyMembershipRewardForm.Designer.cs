namespace QualeTra.Forms
{
    partial class HyMembershipRewardForm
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
            this.lblMoney = new System.Windows.Forms.Label();
            this.tbMoney = new System.Windows.Forms.TextBox();
            this.lblPackage = new System.Windows.Forms.Label();
            this.cmbPackage = new System.Windows.Forms.ComboBox();
            this.lblDes = new System.Windows.Forms.Label();
            this.tbDes = new System.Windows.Forms.TextBox();
            this.btnGiftMoney = new WelteLor.Controls.JY1Button();
            this.btnGiftPackage = new WelteLor.Controls.JY1Button();
            this.gbExit = new WelteLor.Controls.JY1Button();
            this.SuspendLayout();
            this.cardPanel.Caption = "会员卡";
            this.cardPanel.Location = new System.Drawing.Point(10, 8);
            this.cardPanel.Size = new System.Drawing.Size(510, 192);
            this.cardPanel.TabIndex = 1;
            this.cardPanel.Query += new System.EventHandler(this.cardPanel_Query);
            this.Controls.Add(this.cardPanel);
            this.gbOpt.Text = "操作";
            this.gbOpt.Location = new System.Drawing.Point(10, 206);
            this.gbOpt.Size = new System.Drawing.Size(510, 120);
            this.Controls.Add(this.gbOpt);
            this.lblMoney.Text = "赠送金额：";
            this.lblMoney.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblMoney.Location = new System.Drawing.Point(10, 24);
            this.lblMoney.Size = new System.Drawing.Size(80, 22);
            this.tbMoney.Location = new System.Drawing.Point(94, 24);
            this.tbMoney.Size = new System.Drawing.Size(300, 23);
            this.tbMoney.TabIndex = 10;
            this.gbOpt.Controls.Add(this.lblMoney);
            this.gbOpt.Controls.Add(this.tbMoney);
            this.lblPackage.Text = "赠送项目包：";
            this.lblPackage.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblPackage.Location = new System.Drawing.Point(10, 54);
            this.lblPackage.Size = new System.Drawing.Size(80, 22);
            this.cmbPackage.Location = new System.Drawing.Point(94, 54);
            this.cmbPackage.Size = new System.Drawing.Size(300, 23);
            this.cmbPackage.TabIndex = 11;
            this.cmbPackage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gbOpt.Controls.Add(this.lblPackage);
            this.gbOpt.Controls.Add(this.cmbPackage);
            this.lblDes.Text = "备注：";
            this.lblDes.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblDes.Location = new System.Drawing.Point(10, 84);
            this.lblDes.Size = new System.Drawing.Size(80, 22);
            this.tbDes.Location = new System.Drawing.Point(94, 84);
            this.tbDes.Size = new System.Drawing.Size(300, 23);
            this.tbDes.TabIndex = 12;
            this.gbOpt.Controls.Add(this.lblDes);
            this.gbOpt.Controls.Add(this.tbDes);
            this.btnGiftMoney.Text = "赠送金额";
            this.btnGiftMoney.Location = new System.Drawing.Point(400, 23);
            this.btnGiftMoney.Size = new System.Drawing.Size(96, 25);
            this.btnGiftMoney.Click += new System.EventHandler(this.btnGiftMoney_Click);
            this.gbOpt.Controls.Add(this.btnGiftMoney);
            this.btnGiftPackage.Text = "赠送项目包";
            this.btnGiftPackage.Location = new System.Drawing.Point(400, 53);
            this.btnGiftPackage.Size = new System.Drawing.Size(96, 25);
            this.btnGiftPackage.Click += new System.EventHandler(this.btnGiftPackage_Click);
            this.gbOpt.Controls.Add(this.btnGiftPackage);
            this.gbExit.Text = "退出";
            this.gbExit.Location = new System.Drawing.Point(434, 336);
            this.gbExit.Size = new System.Drawing.Size(80, 28);
            this.gbExit.Click += new System.EventHandler(this.gbExit_Click);
            this.Controls.Add(this.gbExit);
            // 
            // HyMembershipRewardForm
            // 
            this.CancelButton = this.gbExit;
            this.ClientSize = new System.Drawing.Size(530, 376);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Name = "HyMembershipRewardForm";
            this.Text = "会员赠送";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private HyCardInfoPanel cardPanel;
        private System.Windows.Forms.GroupBox gbOpt;
        private System.Windows.Forms.Label lblMoney;
        private System.Windows.Forms.TextBox tbMoney;
        private System.Windows.Forms.Label lblPackage;
        private System.Windows.Forms.ComboBox cmbPackage;
        private System.Windows.Forms.Label lblDes;
        private System.Windows.Forms.TextBox tbDes;
        private WelteLor.Controls.JY1Button btnGiftMoney;
        private WelteLor.Controls.JY1Button btnGiftPackage;
        private WelteLor.Controls.JY1Button gbExit;
    }
}
