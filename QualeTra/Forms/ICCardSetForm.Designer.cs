namespace QualeTra.Forms
{
    partial class ICCardSetForm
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
            this.lbPort = new System.Windows.Forms.Label();
            this.cmbPort = new System.Windows.Forms.ComboBox();
            this.lbBaud = new System.Windows.Forms.Label();
            this.cmbBaud = new System.Windows.Forms.ComboBox();
            this.btnRead = new WelteLor.Controls.JY1Button();
            this.lbResult = new System.Windows.Forms.Label();
            this.gbtnOK = new WelteLor.Controls.JY1Button();
            this.gbExit = new WelteLor.Controls.JY1Button();
            this.SuspendLayout();
            // 
            // lbPort
            // 
            this.lbPort.Location = new System.Drawing.Point(16, 20);
            this.lbPort.Name = "lbPort";
            this.lbPort.Size = new System.Drawing.Size(80, 20);
            this.lbPort.Text = "读卡器串口";
            // 
            // cmbPort
            // 
            this.cmbPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cmbPort.Location = new System.Drawing.Point(100, 17);
            this.cmbPort.Name = "cmbPort";
            this.cmbPort.Size = new System.Drawing.Size(160, 21);
            // 
            // lbBaud
            // 
            this.lbBaud.Location = new System.Drawing.Point(16, 52);
            this.lbBaud.Name = "lbBaud";
            this.lbBaud.Size = new System.Drawing.Size(80, 20);
            this.lbBaud.Text = "波特率";
            // 
            // cmbBaud
            // 
            this.cmbBaud.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBaud.Location = new System.Drawing.Point(100, 49);
            this.cmbBaud.Name = "cmbBaud";
            this.cmbBaud.Size = new System.Drawing.Size(160, 21);
            // 
            // btnRead
            // 
            this.btnRead.Location = new System.Drawing.Point(100, 82);
            this.btnRead.Name = "btnRead";
            this.btnRead.Size = new System.Drawing.Size(90, 28);
            this.btnRead.Text = "读卡测试";
            this.btnRead.Click += new System.EventHandler(this.btnRead_Click);
            // 
            // lbResult
            // 
            this.lbResult.Location = new System.Drawing.Point(16, 118);
            this.lbResult.Name = "lbResult";
            this.lbResult.Size = new System.Drawing.Size(280, 20);
            // 
            // gbtnOK
            // 
            this.gbtnOK.Location = new System.Drawing.Point(60, 148);
            this.gbtnOK.Name = "gbtnOK";
            this.gbtnOK.Size = new System.Drawing.Size(75, 28);
            this.gbtnOK.Text = "保存";
            this.gbtnOK.Click += new System.EventHandler(this.gbtnOK_Click);
            // 
            // gbExit
            // 
            this.gbExit.Location = new System.Drawing.Point(170, 148);
            this.gbExit.Name = "gbExit";
            this.gbExit.Size = new System.Drawing.Size(75, 28);
            this.gbExit.Text = "取消";
            this.gbExit.Click += new System.EventHandler(this.gbExit_Click);
            // 
            // ICCardSetForm
            // 
            this.CancelButton = this.gbExit;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(310, 190);
            this.Controls.Add(this.lbPort);
            this.Controls.Add(this.cmbPort);
            this.Controls.Add(this.lbBaud);
            this.Controls.Add(this.cmbBaud);
            this.Controls.Add(this.btnRead);
            this.Controls.Add(this.lbResult);
            this.Controls.Add(this.gbtnOK);
            this.Controls.Add(this.gbExit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ICCardSetForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "IC卡设置";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lbPort;
        private System.Windows.Forms.ComboBox cmbPort;
        private System.Windows.Forms.Label lbBaud;
        private System.Windows.Forms.ComboBox cmbBaud;
        private WelteLor.Controls.JY1Button btnRead;
        private System.Windows.Forms.Label lbResult;
        private WelteLor.Controls.JY1Button gbtnOK;
        private WelteLor.Controls.JY1Button gbExit;
    }
}
