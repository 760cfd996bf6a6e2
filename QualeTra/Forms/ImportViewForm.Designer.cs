namespace QualeTra.Forms
{
	partial class ImportViewForm
	{
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.gbResult = new System.Windows.Forms.GroupBox();
			this.tbResult = new System.Windows.Forms.RichTextBox();
			this.pbProgress = new System.Windows.Forms.ProgressBar();
			this.gbResult.SuspendLayout();
			this.SuspendLayout();
			// 
			// gbResult
			// 
			this.gbResult.Controls.Add(this.tbResult);
			this.gbResult.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gbResult.Location = new System.Drawing.Point(8, 8);
			this.gbResult.Name = "gbResult";
			this.gbResult.Size = new System.Drawing.Size(464, 318);
			this.gbResult.TabIndex = 0;
			this.gbResult.TabStop = false;
			this.gbResult.Text = "导入结果";
			// 
			// tbResult
			// 
			this.tbResult.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tbResult.Location = new System.Drawing.Point(3, 17);
			this.tbResult.Name = "tbResult";
			this.tbResult.ReadOnly = true;
			this.tbResult.Size = new System.Drawing.Size(458, 298);
			this.tbResult.TabIndex = 0;
			this.tbResult.Text = "";
			// 
			// pbProgress
			// 
			this.pbProgress.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pbProgress.Location = new System.Drawing.Point(8, 326);
			this.pbProgress.Name = "pbProgress";
			this.pbProgress.Size = new System.Drawing.Size(464, 22);
			this.pbProgress.TabIndex = 1;
			// 
			// ImportViewForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(480, 356);
			this.Controls.Add(this.gbResult);
			this.Controls.Add(this.pbProgress);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ImportViewForm";
			this.Padding = new System.Windows.Forms.Padding(8);
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "导入";
			this.Shown += new System.EventHandler(this.ImportViewForm_Shown);
			this.gbResult.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
