namespace QualeTra.Forms
{
    partial class WebViewForm
    {
        private void InitializeComponent()
        {
            this.pAddress = new System.Windows.Forms.Panel();
            this.lbUrl = new System.Windows.Forms.Label();
            this.tbUrl = new System.Windows.Forms.TextBox();
            this.btnGo = new WelteLor.Controls.JY1Button();
            this.btnClose = new WelteLor.Controls.JY1Button();
            this.wbForm = new System.Windows.Forms.WebBrowser();
            this.pAddress.SuspendLayout();
            this.SuspendLayout();
            // 
            // pAddress
            // 
            this.pAddress.Controls.Add(this.lbUrl);
            this.pAddress.Controls.Add(this.tbUrl);
            this.pAddress.Controls.Add(this.btnGo);
            this.pAddress.Controls.Add(this.btnClose);
            this.pAddress.Dock = System.Windows.Forms.DockStyle.Top;
            this.pAddress.Name = "pAddress";
            this.pAddress.Size = new System.Drawing.Size(900, 36);
            // 
            // lbUrl
            // 
            this.lbUrl.Location = new System.Drawing.Point(8, 10);
            this.lbUrl.Name = "lbUrl";
            this.lbUrl.Size = new System.Drawing.Size(80, 20);
            this.lbUrl.Text = "商城地址";
            // 
            // tbUrl
            // 
            this.tbUrl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tbUrl.Location = new System.Drawing.Point(92, 7);
            this.tbUrl.Name = "tbUrl";
            this.tbUrl.Size = new System.Drawing.Size(620, 21);
            // 
            // btnGo
            // 
            this.btnGo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGo.Location = new System.Drawing.Point(722, 4);
            this.btnGo.Name = "btnGo";
            this.btnGo.Size = new System.Drawing.Size(80, 28);
            this.btnGo.Text = "打开";
            this.btnGo.Click += new System.EventHandler(this.btnGo_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Location = new System.Drawing.Point(812, 4);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 28);
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // wbForm
            // 
            this.wbForm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wbForm.Name = "wbForm";
            this.wbForm.ScriptErrorsSuppressed = true;
            this.wbForm.Navigated += new System.Windows.Forms.WebBrowserNavigatedEventHandler(this.wbForm_Navigated);
            // 
            // WebViewForm
            // 
            this.AcceptButton = this.btnGo;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.wbForm);
            this.Controls.Add(this.pAddress);
            this.Name = "WebViewForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "微信商城";
            this.pAddress.ResumeLayout(false);
            this.pAddress.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel pAddress;
        private System.Windows.Forms.Label lbUrl;
        private System.Windows.Forms.TextBox tbUrl;
        private WelteLor.Controls.JY1Button btnGo;
        private WelteLor.Controls.JY1Button btnClose;
    }
}
