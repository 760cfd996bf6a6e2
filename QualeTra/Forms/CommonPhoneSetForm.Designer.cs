namespace QualeTra.Forms
{
    partial class CommonPhoneSetForm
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
            this.lbName = new System.Windows.Forms.Label();
            this.lbNameValue = new System.Windows.Forms.Label();
            this.lbTel = new System.Windows.Forms.Label();
            this.tbTel = new System.Windows.Forms.TextBox();
            this.gbtnOK = new WelteLor.Controls.JY1Button();
            this.gbExit = new WelteLor.Controls.JY1Button();
            this.SuspendLayout();
            // 
            // lbName
            // 
            this.lbName.Location = new System.Drawing.Point(16, 18);
            this.lbName.Name = "lbName";
            this.lbName.Size = new System.Drawing.Size(60, 20);
            this.lbName.Text = "姓名";
            // 
            // lbNameValue
            // 
            this.lbNameValue.Location = new System.Drawing.Point(84, 18);
            this.lbNameValue.Name = "lbNameValue";
            this.lbNameValue.Size = new System.Drawing.Size(180, 20);
            // 
            // lbTel
            // 
            this.lbTel.Location = new System.Drawing.Point(16, 50);
            this.lbTel.Name = "lbTel";
            this.lbTel.Size = new System.Drawing.Size(60, 20);
            this.lbTel.Text = "电话";
            // 
            // tbTel
            // 
            this.tbTel.Location = new System.Drawing.Point(84, 47);
            this.tbTel.Name = "tbTel";
            this.tbTel.Size = new System.Drawing.Size(180, 21);
            // 
            // gbtnOK
            // 
            this.gbtnOK.Location = new System.Drawing.Point(60, 86);
            this.gbtnOK.Name = "gbtnOK";
            this.gbtnOK.Size = new System.Drawing.Size(75, 28);
            this.gbtnOK.Text = "确定";
            this.gbtnOK.Click += new System.EventHandler(this.gbtnOK_Click);
            // 
            // gbExit
            // 
            this.gbExit.Location = new System.Drawing.Point(160, 86);
            this.gbExit.Name = "gbExit";
            this.gbExit.Size = new System.Drawing.Size(75, 28);
            this.gbExit.Text = "取消";
            this.gbExit.Click += new System.EventHandler(this.gbExit_Click);
            // 
            // CommonPhoneSetForm
            // 
            this.AcceptButton = this.gbtnOK;
            this.CancelButton = this.gbExit;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(290, 128);
            this.Controls.Add(this.lbName);
            this.Controls.Add(this.lbNameValue);
            this.Controls.Add(this.lbTel);
            this.Controls.Add(this.tbTel);
            this.Controls.Add(this.gbtnOK);
            this.Controls.Add(this.gbExit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CommonPhoneSetForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "修改电话";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lbName;
        private System.Windows.Forms.Label lbNameValue;
        private System.Windows.Forms.Label lbTel;
        private System.Windows.Forms.TextBox tbTel;
        private WelteLor.Controls.JY1Button gbtnOK;
        private WelteLor.Controls.JY1Button gbExit;
    }
}
