namespace QualeTra.Forms
{
    partial class ScanPayDialog
    {
        private System.Windows.Forms.Label lbAmount;
        private System.Windows.Forms.Label lbCode;
        private System.Windows.Forms.TextBox tbAuthCode;
        private System.Windows.Forms.Label lbInfo;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;

        private void InitializeComponent()
        {
            this.lbAmount = new System.Windows.Forms.Label();
            this.lbCode = new System.Windows.Forms.Label();
            this.tbAuthCode = new System.Windows.Forms.TextBox();
            this.lbInfo = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.lbAmount.AutoSize = true;
            this.lbAmount.Location = new System.Drawing.Point(15, 15);
            this.lbCode.AutoSize = true;
            this.lbCode.Location = new System.Drawing.Point(15, 45);
            this.lbCode.Text = "付款码：";
            this.tbAuthCode.Location = new System.Drawing.Point(80, 42);
            this.tbAuthCode.Size = new System.Drawing.Size(180, 21);
            this.lbInfo.Location = new System.Drawing.Point(15, 75);
            this.lbInfo.Size = new System.Drawing.Size(250, 20);
            this.lbInfo.ForeColor = System.Drawing.Color.Red;
            this.btnOK.Location = new System.Drawing.Point(90, 105);
            this.btnOK.Size = new System.Drawing.Size(80, 28);
            this.btnOK.Text = "收款";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            this.btnCancel.Location = new System.Drawing.Point(180, 105);
            this.btnCancel.Size = new System.Drawing.Size(80, 28);
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(280, 145);
            this.Controls.Add(this.lbAmount);
            this.Controls.Add(this.lbCode);
            this.Controls.Add(this.tbAuthCode);
            this.Controls.Add(this.lbInfo);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
