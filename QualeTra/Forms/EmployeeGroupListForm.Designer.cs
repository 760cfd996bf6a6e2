namespace QualeTra.Forms
{
    partial class EmployeeGroupListForm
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
            this.pnlEdit = new WelteLor.Controls.JYPanel();
            this.lbName = new WelteLor.Controls.JYLable();
            this.tbName = new WelteLor.Controls.JYTextBox();
            this.gbtnAdd = new WelteLor.Controls.JY1Button();
            this.gbtnRename = new WelteLor.Controls.JY1Button();
            this.gbtnDel = new WelteLor.Controls.JY1Button();
            this.gbExit = new WelteLor.Controls.JY1Button();
            this.dgDatas = new WelteLor.Controls.JYDataGridView();
            this.cID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cEmpCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlEdit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgDatas)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlEdit
            // 
            this.pnlEdit.Controls.Add(this.lbName);
            this.pnlEdit.Controls.Add(this.tbName);
            this.pnlEdit.Controls.Add(this.gbtnAdd);
            this.pnlEdit.Controls.Add(this.gbtnRename);
            this.pnlEdit.Controls.Add(this.gbtnDel);
            this.pnlEdit.Controls.Add(this.gbExit);
            this.pnlEdit.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlEdit.Name = "pnlEdit";
            this.pnlEdit.Size = new System.Drawing.Size(520, 40);
            this.lbName.Location = new System.Drawing.Point(8, 12);
            this.lbName.Name = "lbName";
            this.lbName.Size = new System.Drawing.Size(60, 20);
            this.tbName.Location = new System.Drawing.Point(70, 9);
            this.tbName.Name = "tbName";
            this.tbName.Size = new System.Drawing.Size(150, 21);
            this.tbName.TabIndex = 0;
            this.gbtnAdd.Location = new System.Drawing.Point(228, 7);
            this.gbtnAdd.Name = "gbtnAdd";
            this.gbtnAdd.Size = new System.Drawing.Size(60, 25);
            this.gbtnAdd.TabIndex = 1;
            this.gbtnAdd.Text = "新增";
            this.gbtnAdd.Click += new System.EventHandler(this.gbtnAdd_Click);
            this.gbtnRename.Location = new System.Drawing.Point(294, 7);
            this.gbtnRename.Name = "gbtnRename";
            this.gbtnRename.Size = new System.Drawing.Size(60, 25);
            this.gbtnRename.TabIndex = 2;
            this.gbtnRename.Text = "改名";
            this.gbtnRename.Click += new System.EventHandler(this.gbtnRename_Click);
            this.gbtnDel.Location = new System.Drawing.Point(360, 7);
            this.gbtnDel.Name = "gbtnDel";
            this.gbtnDel.Size = new System.Drawing.Size(60, 25);
            this.gbtnDel.TabIndex = 3;
            this.gbtnDel.Text = "删除";
            this.gbtnDel.Click += new System.EventHandler(this.gbtnDel_Click);
            this.gbExit.Location = new System.Drawing.Point(426, 7);
            this.gbExit.Name = "gbExit";
            this.gbExit.Size = new System.Drawing.Size(60, 25);
            this.gbExit.TabIndex = 4;
            this.gbExit.Text = "退出";
            this.gbExit.Click += new System.EventHandler(this.gbExit_Click);
            // 
            // dgDatas
            // 
            this.dgDatas.AllowUserToAddRows = false;
            this.dgDatas.AllowUserToDeleteRows = false;
            this.dgDatas.ReadOnly = true;
            this.dgDatas.MultiSelect = false;
            this.dgDatas.RowHeadersVisible = false;
            this.dgDatas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgDatas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cID,
            this.cName,
            this.cEmpCount});
            this.dgDatas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgDatas.Name = "dgDatas";
            this.dgDatas.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgDatas_CellEnter);
            this.cID.DataPropertyName = "ID";
            this.cID.HeaderText = "编码";
            this.cID.Name = "cID";
            this.cID.Width = 80;
            this.cName.DataPropertyName = "MC";
            this.cName.Name = "cName";
            this.cName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.cEmpCount.DataPropertyName = "EmpCount";
            this.cEmpCount.HeaderText = "员工数";
            this.cEmpCount.Name = "cEmpCount";
            this.cEmpCount.Width = 80;
            // 
            // EmployeeGroupListForm
            // 
            this.CancelButton = this.gbExit;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(520, 380);
            this.Controls.Add(this.dgDatas);
            this.Controls.Add(this.pnlEdit);
            this.Name = "EmployeeGroupListForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.pnlEdit.ResumeLayout(false);
            this.pnlEdit.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgDatas)).EndInit();
            this.ResumeLayout(false);
        }

        private WelteLor.Controls.JYPanel pnlEdit;
        private WelteLor.Controls.JYLable lbName;
        private WelteLor.Controls.JYTextBox tbName;
        private WelteLor.Controls.JY1Button gbtnAdd;
        private WelteLor.Controls.JY1Button gbtnRename;
        private WelteLor.Controls.JY1Button gbtnDel;
        private WelteLor.Controls.JY1Button gbExit;
        private WelteLor.Controls.JYDataGridView dgDatas;
        private System.Windows.Forms.DataGridViewTextBoxColumn cID;
        private System.Windows.Forms.DataGridViewTextBoxColumn cName;
        private System.Windows.Forms.DataGridViewTextBoxColumn cEmpCount;
    }
}
