namespace QualeTra.Forms
{
    partial class BranchSelectForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.gbExit = new WelteLor.Controls.JY1Button();
            this.gbtnOK = new WelteLor.Controls.JY1Button();
            this.gbInfo = new System.Windows.Forms.GroupBox();
            this.clbStores = new System.Windows.Forms.CheckedListBox();
            this.cbCheckAllStores = new System.Windows.Forms.CheckBox();
            this.gbInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbExit
            // 
            this.gbExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.gbExit.Location = new System.Drawing.Point(632, 191);
            this.gbExit.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gbExit.Name = "gbExit";
            this.gbExit.Text = "取消";
            this.gbExit.Size = new System.Drawing.Size(118, 50);
            this.gbExit.TabIndex = 222;
            this.gbExit.Click += new System.EventHandler(this.gbExit_Click);
            // 
            // gbtnOK
            // 
            this.gbtnOK.DialogResult = System.Windows.Forms.DialogResult.None;
            this.gbtnOK.ForeColor = System.Drawing.SystemColors.WindowText;
            this.gbtnOK.Location = new System.Drawing.Point(480, 191);
            this.gbtnOK.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gbtnOK.Name = "gbtnOK";
            this.gbtnOK.Text = "确定";
            this.gbtnOK.Size = new System.Drawing.Size(118, 50);
            this.gbtnOK.TabIndex = 221;
            this.gbtnOK.Click += new System.EventHandler(this.gbtnOK_Click);
            // 
            // gbInfo
            // 
            this.gbInfo.BackColor = System.Drawing.Color.White;
            this.gbInfo.Controls.Add(this.clbStores);
            this.gbInfo.Controls.Add(this.cbCheckAllStores);
            this.gbInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbInfo.Location = new System.Drawing.Point(0, 0);
            this.gbInfo.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gbInfo.Name = "gbInfo";
            this.gbInfo.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.gbInfo.Size = new System.Drawing.Size(981, 186);
            this.gbInfo.TabIndex = 225;
            this.gbInfo.TabStop = false;
            // 
            // clbStores
            // 
            this.clbStores.CheckOnClick = true;
            this.clbStores.Font = new System.Drawing.Font("宋体", 14.25F);
            this.clbStores.FormattingEnabled = true;
            this.clbStores.Location = new System.Drawing.Point(4, 37);
            this.clbStores.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.clbStores.Name = "clbStores";
            this.clbStores.Size = new System.Drawing.Size(973, 139);
            this.clbStores.TabIndex = 3;
            // 
            // cbCheckAllStores
            // 
            this.cbCheckAllStores.AutoSize = true;
            this.cbCheckAllStores.Checked = true;
            this.cbCheckAllStores.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbCheckAllStores.Font = new System.Drawing.Font("宋体", 14.25F);
            this.cbCheckAllStores.Location = new System.Drawing.Point(8, 4);
            this.cbCheckAllStores.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cbCheckAllStores.Name = "cbCheckAllStores";
            this.cbCheckAllStores.Size = new System.Drawing.Size(105, 29);
            this.cbCheckAllStores.TabIndex = 2;
            this.cbCheckAllStores.Text = "全部门店";
            this.cbCheckAllStores.UseVisualStyleBackColor = true;
            this.cbCheckAllStores.CheckedChanged += new System.EventHandler(this.cbCheckAllStores_CheckedChanged);
            // 
            // BranchSelectForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(981, 261);
            this.Controls.Add(this.gbExit);
            this.Controls.Add(this.gbtnOK);
            this.Controls.Add(this.gbInfo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "BranchSelectForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "选择门店";
            this.gbInfo.ResumeLayout(false);
            this.gbInfo.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private WelteLor.Controls.JY1Button gbExit;
        private WelteLor.Controls.JY1Button gbtnOK;
        private System.Windows.Forms.GroupBox gbInfo;
        private System.Windows.Forms.CheckedListBox clbStores;
        private System.Windows.Forms.CheckBox cbCheckAllStores;
    }
}
