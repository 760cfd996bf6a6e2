namespace QualeTra.Forms
{
    partial class HyCardReissueForm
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
            this.lblNewCardNo = new System.Windows.Forms.Label();
            this.tbNewCardNo = new System.Windows.Forms.TextBox();
            this.lblCost = new System.Windows.Forms.Label();
            this.tbCost = new System.Windows.Forms.TextBox();
            this.lblDes = new System.Windows.Forms.Label();
            this.tbDes = new System.Windows.Forms.TextBox();
            this.gbExit = new WelteLor.Controls.JY1Button();
            this.gbtnOK = new WelteLor.Controls.JY1Button();
            this.SuspendLayout();
            this.cardPanel.Caption = "会员卡（已挂失的卡）";
            this.cardPanel.Location = new System.Drawing.Point(10, 8);
            this.cardPanel.Size = new System.Drawing.Size(510, 192);
            this.cardPanel.TabIndex = 1;
            this.cardPanel.Query += new System.EventHandler(this.cardPanel_Query);
            this.Controls.Add(this.cardPanel);
            this.gbOpt.Text = "操作";
            this.gbOpt.Location = new System.Drawing.Point(10, 206);
            this.gbOpt.Size = new System.Drawing.Size(510, 120);
            this.Controls.Add(this.gbOpt);
            this.lblNewCardNo.Text = "新卡号：";
            this.lblNewCardNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblNewCardNo.Location = new System.Drawing.Point(10, 24);
            this.lblNewCardNo.Size = new System.Drawing.Size(80, 22);
            this.tbNewCardNo.Location = new System.Drawing.Point(94, 24);
            this.tbNewCardNo.Size = new System.Drawing.Size(300, 23);
            this.tbNewCardNo.TabIndex = 10;
            this.gbOpt.Controls.Add(this.lblNewCardNo);
            this.gbOpt.Controls.Add(this.tbNewCardNo);
            this.lblCost.Text = "补卡费用：";
            this.lblCost.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblCost.Location = new System.Drawing.Point(10, 54);
            this.lblCost.Size = new System.Drawing.Size(80, 22);
            this.tbCost.Location = new System.Drawing.Point(94, 54);
            this.tbCost.Size = new System.Drawing.Size(300, 23);
            this.tbCost.TabIndex = 11;
            this.gbOpt.Controls.Add(this.lblCost);
            this.gbOpt.Controls.Add(this.tbCost);
            this.lblDes.Text = "备注：";
            this.lblDes.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblDes.Location = new System.Drawing.Point(10, 84);
            this.lblDes.Size = new System.Drawing.Size(80, 22);
            this.tbDes.Location = new System.Drawing.Point(94, 84);
            this.tbDes.Size = new System.Drawing.Size(300, 23);
            this.tbDes.TabIndex = 12;
            this.gbOpt.Controls.Add(this.lblDes);
            this.gbOpt.Controls.Add(this.tbDes);
            this.gbExit.Text = "退出";
            this.gbExit.Location = new System.Drawing.Point(434, 336);
            this.gbExit.Size = new System.Drawing.Size(80, 28);
            this.gbExit.Click += new System.EventHandler(this.gbExit_Click);
            this.Controls.Add(this.gbExit);
            this.gbtnOK.Text = "补卡";
            this.gbtnOK.Location = new System.Drawing.Point(348, 336);
            this.gbtnOK.Size = new System.Drawing.Size(80, 28);
            this.gbtnOK.Click += new System.EventHandler(this.gbtnOK_Click);
            this.Controls.Add(this.gbtnOK);
            // 
            // HyCardReissueForm
            // 
            this.CancelButton = this.gbExit;
            this.ClientSize = new System.Drawing.Size(530, 376);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Name = "HyCardReissueForm";
            this.Text = "会员补卡";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private HyCardInfoPanel cardPanel;
        private System.Windows.Forms.GroupBox gbOpt;
        private System.Windows.Forms.Label lblNewCardNo;
        private System.Windows.Forms.TextBox tbNewCardNo;
        private System.Windows.Forms.Label lblCost;
        private System.Windows.Forms.TextBox tbCost;
        private System.Windows.Forms.Label lblDes;
        private System.Windows.Forms.TextBox tbDes;
        private WelteLor.Controls.JY1Button gbExit;
        private WelteLor.Controls.JY1Button gbtnOK;
    }
}
