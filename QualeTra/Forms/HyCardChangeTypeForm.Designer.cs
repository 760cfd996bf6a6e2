namespace QualeTra.Forms
{
    partial class HyCardChangeTypeForm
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
            this.lblCardType = new System.Windows.Forms.Label();
            this.cmbCardType = new System.Windows.Forms.ComboBox();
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
            this.lblCardType.Text = "新卡类型：";
            this.lblCardType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblCardType.Location = new System.Drawing.Point(10, 24);
            this.lblCardType.Size = new System.Drawing.Size(80, 22);
            this.cmbCardType.Location = new System.Drawing.Point(94, 24);
            this.cmbCardType.Size = new System.Drawing.Size(300, 23);
            this.cmbCardType.TabIndex = 10;
            this.cmbCardType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gbOpt.Controls.Add(this.lblCardType);
            this.gbOpt.Controls.Add(this.cmbCardType);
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
            this.gbtnOK.Text = "调整";
            this.gbtnOK.Location = new System.Drawing.Point(348, 306);
            this.gbtnOK.Size = new System.Drawing.Size(80, 28);
            this.gbtnOK.Click += new System.EventHandler(this.gbtnOK_Click);
            this.Controls.Add(this.gbtnOK);
            // 
            // HyCardChangeTypeForm
            // 
            this.CancelButton = this.gbExit;
            this.ClientSize = new System.Drawing.Size(530, 346);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Name = "HyCardChangeTypeForm";
            this.Text = "会员类型调整";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private HyCardInfoPanel cardPanel;
        private System.Windows.Forms.GroupBox gbOpt;
        private System.Windows.Forms.Label lblCardType;
        private System.Windows.Forms.ComboBox cmbCardType;
        private System.Windows.Forms.Label lblDes;
        private System.Windows.Forms.TextBox tbDes;
        private WelteLor.Controls.JY1Button gbExit;
        private WelteLor.Controls.JY1Button gbtnOK;
    }
}
