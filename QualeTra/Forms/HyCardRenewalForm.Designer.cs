namespace QualeTra.Forms
{
    partial class HyCardRenewalForm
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
            this.lblEndDate = new System.Windows.Forms.Label();
            this.dtpEndDate = new System.Windows.Forms.DateTimePicker();
            this.lblCost = new System.Windows.Forms.Label();
            this.tbCost = new System.Windows.Forms.TextBox();
            this.lblDes = new System.Windows.Forms.Label();
            this.tbDes = new System.Windows.Forms.TextBox();
            this.btnDate = new WelteLor.Controls.JY1Button();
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
            this.gbOpt.Size = new System.Drawing.Size(510, 120);
            this.Controls.Add(this.gbOpt);
            this.lblEndDate.Text = "新有效期：";
            this.lblEndDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblEndDate.Location = new System.Drawing.Point(10, 24);
            this.lblEndDate.Size = new System.Drawing.Size(80, 22);
            this.dtpEndDate.Location = new System.Drawing.Point(94, 24);
            this.dtpEndDate.Size = new System.Drawing.Size(180, 23);
            this.dtpEndDate.TabIndex = 10;
            this.dtpEndDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.gbOpt.Controls.Add(this.lblEndDate);
            this.gbOpt.Controls.Add(this.dtpEndDate);
            this.lblCost.Text = "延期费用：";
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
            this.btnDate.Text = "选择日期…";
            this.btnDate.Location = new System.Drawing.Point(290, 23);
            this.btnDate.Size = new System.Drawing.Size(96, 25);
            this.btnDate.Click += new System.EventHandler(this.btnDate_Click);
            this.gbOpt.Controls.Add(this.btnDate);
            this.gbExit.Text = "退出";
            this.gbExit.Location = new System.Drawing.Point(434, 336);
            this.gbExit.Size = new System.Drawing.Size(80, 28);
            this.gbExit.Click += new System.EventHandler(this.gbExit_Click);
            this.Controls.Add(this.gbExit);
            this.gbtnOK.Text = "延期";
            this.gbtnOK.Location = new System.Drawing.Point(348, 336);
            this.gbtnOK.Size = new System.Drawing.Size(80, 28);
            this.gbtnOK.Click += new System.EventHandler(this.gbtnOK_Click);
            this.Controls.Add(this.gbtnOK);
            // 
            // HyCardRenewalForm
            // 
            this.CancelButton = this.gbExit;
            this.ClientSize = new System.Drawing.Size(530, 376);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Name = "HyCardRenewalForm";
            this.Text = "会员延期";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private HyCardInfoPanel cardPanel;
        private System.Windows.Forms.GroupBox gbOpt;
        private System.Windows.Forms.Label lblEndDate;
        private System.Windows.Forms.DateTimePicker dtpEndDate;
        private System.Windows.Forms.Label lblCost;
        private System.Windows.Forms.TextBox tbCost;
        private System.Windows.Forms.Label lblDes;
        private System.Windows.Forms.TextBox tbDes;
        private WelteLor.Controls.JY1Button btnDate;
        private WelteLor.Controls.JY1Button gbExit;
        private WelteLor.Controls.JY1Button gbtnOK;
    }
}
