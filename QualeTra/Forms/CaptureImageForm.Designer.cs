namespace QualeTra.Forms
{
    partial class CaptureImageForm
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
            this.pnlMain = new WelteLor.Controls.JYPanel();
            this.pbPhoto = new System.Windows.Forms.PictureBox();
            this.gbtnTake = new WelteLor.Controls.JY1Button();
            this.gbtnOK = new WelteLor.Controls.JY1Button();
            this.gbtnCancel = new WelteLor.Controls.JY1Button();
            ((System.ComponentModel.ISupportInitialize)(this.pbPhoto)).BeginInit();
            this.pnlMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Controls.Add(this.pbPhoto);
            this.pnlMain.Controls.Add(this.gbtnTake);
            this.pnlMain.Controls.Add(this.gbtnOK);
            this.pnlMain.Controls.Add(this.gbtnCancel);
            // 
            // pbPhoto
            // 
            this.pbPhoto.Name = "pbPhoto";
            this.pbPhoto.Location = new System.Drawing.Point(12, 12);
            this.pbPhoto.Size = new System.Drawing.Size(320, 240);
            this.pbPhoto.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbPhoto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // 
            // gbtnTake
            // 
            this.gbtnTake.Name = "gbtnTake";
            this.gbtnTake.Location = new System.Drawing.Point(12, 262);
            this.gbtnTake.Size = new System.Drawing.Size(70, 26);
            this.gbtnTake.TabIndex = 0;
            this.gbtnTake.Text = "拍照";
            this.gbtnTake.Click += new System.EventHandler(this.gbtnTake_Click);
            // 
            // gbtnOK
            // 
            this.gbtnOK.Name = "gbtnOK";
            this.gbtnOK.Location = new System.Drawing.Point(180, 262);
            this.gbtnOK.Size = new System.Drawing.Size(70, 26);
            this.gbtnOK.TabIndex = 1;
            this.gbtnOK.Text = "确定";
            this.gbtnOK.Click += new System.EventHandler(this.gbtnOK_Click);
            // 
            // gbtnCancel
            // 
            this.gbtnCancel.Name = "gbtnCancel";
            this.gbtnCancel.Location = new System.Drawing.Point(262, 262);
            this.gbtnCancel.Size = new System.Drawing.Size(70, 26);
            this.gbtnCancel.TabIndex = 2;
            this.gbtnCancel.Text = "取消";
            this.gbtnCancel.Click += new System.EventHandler(this.gbtnCancel_Click);
            // 
            // CaptureImageForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(345, 300);
            this.Controls.Add(this.pnlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.CancelButton = this.gbtnCancel;
            this.Name = "CaptureImageForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "拍照";
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbPhoto)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private WelteLor.Controls.JYPanel pnlMain;
        private System.Windows.Forms.PictureBox pbPhoto;
        private WelteLor.Controls.JY1Button gbtnTake;
        private WelteLor.Controls.JY1Button gbtnOK;
        private WelteLor.Controls.JY1Button gbtnCancel;
    }
}
