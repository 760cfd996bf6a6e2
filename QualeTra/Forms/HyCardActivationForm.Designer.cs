namespace QualeTra.Forms
{
    partial class HyCardActivationForm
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
            this.lblDes = new System.Windows.Forms.Label();
            this.tbDes = new System.Windows.Forms.TextBox();
            this.gbExit = new WelteLor.Controls.JY1Button();
            this.btnActive = new WelteLor.Controls.JY1Button();
            this.btnStop = new WelteLor.Controls.JY1Button();
            this.SuspendLayout();
            this.cardPanel.Caption = "会员卡";
            this.cardPanel.Location = new System.Drawing.Point(10, 8);
            this.cardPanel.Size = new System.Drawing.Size(510, 192);
            this.cardPanel.TabIndex = 1;
            this.cardPanel.Query += new System.EventHandler(this.cardPanel_Query);
            this.Controls.Add(this.cardPanel);
            this.gbOpt.Text = "操作";
            this.gbOpt.Location = new System.Drawing.Point(10, 206);
            this.gbOpt.Size = new System.Drawing.Size(510, 60);
            this.Controls.Add(this.gbOpt);
            this.lblDes.Text = "备注：";
            this.lblDes.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblDes.Location = new System.Drawing.Point(10, 24);
            this.lblDes.Size = new System.Drawing.Size(80, 22);
            this.tbDes.Location = new System.Drawing.Point(94, 24);
            this.tbDes.Size = new System.Drawing.Size(300, 23);
            this.tbDes.TabIndex = 10;
            this.gbOpt.Controls.Add(this.lblDes);
            this.gbOpt.Controls.Add(this.tbDes);
            this.gbExit.Text = "退出";
            this.gbExit.Location = new System.Drawing.Point(434, 276);
            this.gbExit.Size = new System.Drawing.Size(80, 28);
            this.gbExit.Click += new System.EventHandler(this.gbExit_Click);
            this.Controls.Add(this.gbExit);
            this.btnActive.Text = "激活";
            this.btnActive.Location = new System.Drawing.Point(348, 276);
            this.btnActive.Size = new System.Drawing.Size(80, 28);
            this.btnActive.Click += new System.EventHandler(this.btnActive_Click);
            this.Controls.Add(this.btnActive);
            this.btnStop.Text = "停用";
            this.btnStop.Location = new System.Drawing.Point(262, 276);
            this.btnStop.Size = new System.Drawing.Size(80, 28);
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            this.Controls.Add(this.btnStop);
            // 
            // HyCardActivationForm
            // 
            this.CancelButton = this.gbExit;
            this.ClientSize = new System.Drawing.Size(530, 316);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Name = "HyCardActivationForm";
            this.Text = "会员的有效性";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private HyCardInfoPanel cardPanel;
        private System.Windows.Forms.GroupBox gbOpt;
        private System.Windows.Forms.Label lblDes;
        private System.Windows.Forms.TextBox tbDes;
        private WelteLor.Controls.JY1Button gbExit;
        private WelteLor.Controls.JY1Button btnActive;
        private WelteLor.Controls.JY1Button btnStop;
    }
}
