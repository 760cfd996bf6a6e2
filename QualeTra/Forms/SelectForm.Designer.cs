namespace QualeTra.Forms
{
    partial class SelectForm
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
            this.lbQry = new System.Windows.Forms.Label();
            this.tbQry = new System.Windows.Forms.TextBox();
            this.dgDatas = new System.Windows.Forms.DataGridView();
            this.gbtnOK = new WelteLor.Controls.JY1Button();
            this.gbtnCancel = new WelteLor.Controls.JY1Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgDatas)).BeginInit();
            this.SuspendLayout();
            // 
            // lbQry
            // 
            this.lbQry.AutoSize = true;
            this.lbQry.Location = new System.Drawing.Point(12, 15);
            this.lbQry.Name = "lbQry";
            this.lbQry.Text = "编码/名称：";
            // 
            // tbQry
            // 
            this.tbQry.Location = new System.Drawing.Point(90, 11);
            this.tbQry.Name = "tbQry";
            this.tbQry.Size = new System.Drawing.Size(200, 21);
            this.tbQry.TabIndex = 0;
            this.tbQry.TextChanged += new System.EventHandler(this.tbQry_TextChanged);
            // 
            // dgDatas
            // 
            this.dgDatas.AllowUserToAddRows = false;
            this.dgDatas.AllowUserToDeleteRows = false;
            this.dgDatas.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgDatas.BackgroundColor = System.Drawing.Color.White;
            this.dgDatas.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgDatas.Location = new System.Drawing.Point(12, 40);
            this.dgDatas.Name = "dgDatas";
            this.dgDatas.ReadOnly = true;
            this.dgDatas.RowHeadersVisible = false;
            this.dgDatas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgDatas.Size = new System.Drawing.Size(576, 320);
            this.dgDatas.TabIndex = 1;
            this.dgDatas.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgDatas_CellDoubleClick);
            // 
            // gbtnOK
            // 
            this.gbtnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.gbtnOK.Location = new System.Drawing.Point(416, 370);
            this.gbtnOK.Name = "gbtnOK";
            this.gbtnOK.Size = new System.Drawing.Size(80, 28);
            this.gbtnOK.TabIndex = 2;
            this.gbtnOK.Text = "确定";
            this.gbtnOK.Click += new System.EventHandler(this.gbtnOK_Click);
            // 
            // gbtnCancel
            // 
            this.gbtnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.gbtnCancel.Location = new System.Drawing.Point(508, 370);
            this.gbtnCancel.Name = "gbtnCancel";
            this.gbtnCancel.Size = new System.Drawing.Size(80, 28);
            this.gbtnCancel.TabIndex = 3;
            this.gbtnCancel.Text = "取消";
            this.gbtnCancel.Click += new System.EventHandler(this.gbtnCancel_Click);
            // 
            // SelectForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 410);
            this.Controls.Add(this.lbQry);
            this.Controls.Add(this.tbQry);
            this.Controls.Add(this.dgDatas);
            this.Controls.Add(this.gbtnOK);
            this.Controls.Add(this.gbtnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SelectForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "选择产品";
            ((System.ComponentModel.ISupportInitialize)(this.dgDatas)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lbQry;
        private System.Windows.Forms.TextBox tbQry;
        protected System.Windows.Forms.DataGridView dgDatas;
        private WelteLor.Controls.JY1Button gbtnOK;
        private WelteLor.Controls.JY1Button gbtnCancel;
    }
}
