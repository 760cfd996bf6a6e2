namespace QualeTra.Forms
{
    partial class RoleRightSetForm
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
            this.clbRights = new System.Windows.Forms.CheckedListBox();
            this.pButtons = new System.Windows.Forms.Panel();
            this.gbtnOK = new WelteLor.Controls.JY1Button();
            this.gbExit = new WelteLor.Controls.JY1Button();
            this.pButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // clbRights
            // 
            this.clbRights.CheckOnClick = true;
            this.clbRights.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clbRights.Name = "clbRights";
            // 
            // pButtons
            // 
            this.pButtons.Controls.Add(this.gbtnOK);
            this.pButtons.Controls.Add(this.gbExit);
            this.pButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pButtons.Name = "pButtons";
            this.pButtons.Size = new System.Drawing.Size(360, 44);
            // 
            // gbtnOK
            // 
            this.gbtnOK.Location = new System.Drawing.Point(90, 8);
            this.gbtnOK.Name = "gbtnOK";
            this.gbtnOK.Size = new System.Drawing.Size(75, 28);
            this.gbtnOK.Text = "确定";
            this.gbtnOK.Click += new System.EventHandler(this.gbtnOK_Click);
            // 
            // gbExit
            // 
            this.gbExit.Location = new System.Drawing.Point(195, 8);
            this.gbExit.Name = "gbExit";
            this.gbExit.Size = new System.Drawing.Size(75, 28);
            this.gbExit.Text = "取消";
            this.gbExit.Click += new System.EventHandler(this.gbExit_Click);
            // 
            // RoleRightSetForm
            // 
            this.AcceptButton = this.gbtnOK;
            this.CancelButton = this.gbExit;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(360, 400);
            this.Controls.Add(this.clbRights);
            this.Controls.Add(this.pButtons);
            this.Name = "RoleRightSetForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "角色权限";
            this.pButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.CheckedListBox clbRights;
        private System.Windows.Forms.Panel pButtons;
        private WelteLor.Controls.JY1Button gbtnOK;
        private WelteLor.Controls.JY1Button gbExit;
    }
}
