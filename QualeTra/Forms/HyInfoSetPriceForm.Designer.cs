namespace QualeTra.Forms
{
    partial class HyInfoSetPriceForm
    {
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.tbMoney = new System.Windows.Forms.TextBox();
            this.gbtnOK = new WelteLor.Controls.JY1Button();
            this.gbExit = new WelteLor.Controls.JY1Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 24);
            this.label1.Name = "label1";
            this.label1.Text = "单价:";
            // 
            // tbMoney
            // 
            this.tbMoney.Location = new System.Drawing.Point(70, 20);
            this.tbMoney.Name = "tbMoney";
            this.tbMoney.Size = new System.Drawing.Size(150, 21);
            this.tbMoney.TabIndex = 0;
            this.tbMoney.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbMoney_KeyPress);
            // 
            // gbtnOK
            // 
            this.gbtnOK.Location = new System.Drawing.Point(60, 60);
            this.gbtnOK.Name = "gbtnOK";
            this.gbtnOK.Size = new System.Drawing.Size(75, 25);
            this.gbtnOK.TabIndex = 1;
            this.gbtnOK.Text = "确定";
            this.gbtnOK.Click += new System.EventHandler(this.gbtnOK_Click);
            // 
            // gbExit
            // 
            this.gbExit.Location = new System.Drawing.Point(145, 60);
            this.gbExit.Name = "gbExit";
            this.gbExit.Size = new System.Drawing.Size(75, 25);
            this.gbExit.TabIndex = 2;
            this.gbExit.Text = "取消";
            this.gbExit.Click += new System.EventHandler(this.gbExit_Click);
            // 
            // HyInfoSetPriceForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(250, 100);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tbMoney);
            this.Controls.Add(this.gbtnOK);
            this.Controls.Add(this.gbExit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "HyInfoSetPriceForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Shown += new System.EventHandler(this.MembershipInfoSetPriceForm_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
