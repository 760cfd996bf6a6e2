namespace QualeTra.Forms
{
    partial class BranchSrvSetForm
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
            this.lbSrvName = new WelteLor.Controls.JYLable();
            this.lbPrice = new WelteLor.Controls.JYLable();
            this.tbPrice = new System.Windows.Forms.TextBox();
            this.gbtnOK = new WelteLor.Controls.JY1Button();
            this.gbExit = new WelteLor.Controls.JY1Button();
            this.SuspendLayout();
            // 
            // lbSrvName
            // 
            this.lbSrvName.AutoSize = true;
            this.lbSrvName.Location = new System.Drawing.Point(20, 20);
            this.lbSrvName.Name = "lbSrvName";
            this.lbSrvName.Text = "服务项目：";
            // 
            // lbPrice
            // 
            this.lbPrice.AutoSize = true;
            this.lbPrice.Location = new System.Drawing.Point(20, 56);
            this.lbPrice.Name = "lbPrice";
            this.lbPrice.Text = "门店价格：";
            // 
            // tbPrice
            // 
            this.tbPrice.Location = new System.Drawing.Point(100, 52);
            this.tbPrice.Name = "tbPrice";
            this.tbPrice.Size = new System.Drawing.Size(180, 21);
            this.tbPrice.TabIndex = 0;
            // 
            // gbtnOK
            // 
            this.gbtnOK.Location = new System.Drawing.Point(100, 96);
            this.gbtnOK.Name = "gbtnOK";
            this.gbtnOK.Size = new System.Drawing.Size(80, 30);
            this.gbtnOK.TabIndex = 1;
            this.gbtnOK.Text = "确定";
            this.gbtnOK.Click += new System.EventHandler(this.gbtnOK_Click);
            // 
            // gbExit
            // 
            this.gbExit.Location = new System.Drawing.Point(200, 96);
            this.gbExit.Name = "gbExit";
            this.gbExit.Size = new System.Drawing.Size(80, 30);
            this.gbExit.TabIndex = 2;
            this.gbExit.Text = "取消";
            this.gbExit.Click += new System.EventHandler(this.gbExit_Click);
            // 
            // BranchSrvSetForm
            // 
            this.AcceptButton = this.gbtnOK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.gbExit;
            this.ClientSize = new System.Drawing.Size(320, 146);
            this.Controls.Add(this.lbSrvName);
            this.Controls.Add(this.lbPrice);
            this.Controls.Add(this.tbPrice);
            this.Controls.Add(this.gbtnOK);
            this.Controls.Add(this.gbExit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BranchSrvSetForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "门店服务项目价格";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private WelteLor.Controls.JYLable lbSrvName;
        private WelteLor.Controls.JYLable lbPrice;
        private System.Windows.Forms.TextBox tbPrice;
        private WelteLor.Controls.JY1Button gbtnOK;
        private WelteLor.Controls.JY1Button gbExit;
    }
}
