namespace QualeTra.Forms
{
    partial class BranchListForm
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
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnAdd = new WelteLor.Controls.JY1Button();
            this.btnEdit = new WelteLor.Controls.JY1Button();
            this.btnDelete = new WelteLor.Controls.JY1Button();
            this.btnUnDelete = new WelteLor.Controls.JY1Button();
            this.cbShowDel = new System.Windows.Forms.CheckBox();
            this.btnExit = new WelteLor.Controls.JY1Button();
            this.dgDatas = new System.Windows.Forms.DataGridView();
            this.cUFD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cNAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cDLXR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cDTEL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cDADDR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgDatas)).BeginInit();
            this.SuspendLayout();
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.btnAdd);
            this.flowLayoutPanel1.Controls.Add(this.btnEdit);
            this.flowLayoutPanel1.Controls.Add(this.btnDelete);
            this.flowLayoutPanel1.Controls.Add(this.btnUnDelete);
            this.flowLayoutPanel1.Controls.Add(this.cbShowDel);
            this.flowLayoutPanel1.Controls.Add(this.btnExit);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel1.Height = 38;
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            // 
            // btnAdd
            // 
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(80, 28);
            this.btnAdd.Text = "新增";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(80, 28);
            this.btnEdit.Text = "修改";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(80, 28);
            this.btnDelete.Text = "删除";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnUnDelete
            // 
            this.btnUnDelete.Name = "btnUnDelete";
            this.btnUnDelete.Size = new System.Drawing.Size(80, 28);
            this.btnUnDelete.Text = "恢复";
            this.btnUnDelete.Click += new System.EventHandler(this.btnUnDelete_Click);
            // 
            // cbShowDel
            // 
            this.cbShowDel.Margin = new System.Windows.Forms.Padding(12, 6, 3, 3);
            this.cbShowDel.Name = "cbShowDel";
            this.cbShowDel.Size = new System.Drawing.Size(100, 24);
            this.cbShowDel.Text = "显示已删除";
            this.cbShowDel.CheckedChanged += new System.EventHandler(this.cbShowDel_CheckedChanged);
            // 
            // btnExit
            // 
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(80, 28);
            this.btnExit.Text = "关闭";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // dgDatas
            // 
            this.dgDatas.AllowUserToAddRows = false;
            this.dgDatas.AllowUserToDeleteRows = false;
            this.dgDatas.BackgroundColor = System.Drawing.Color.White;
            this.dgDatas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cUFD,
            this.cNAME,
            this.cDLXR,
            this.cDTEL,
            this.cDADDR});
            this.dgDatas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgDatas.MultiSelect = false;
            this.dgDatas.Name = "dgDatas";
            this.dgDatas.ReadOnly = true;
            this.dgDatas.RowHeadersVisible = false;
            this.dgDatas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // columns
            // 
            this.cUFD.HeaderText = "门店编号";
            this.cUFD.Name = "cUFD";
            this.cUFD.Width = 80;
            this.cNAME.HeaderText = "门店名称";
            this.cNAME.Name = "cNAME";
            this.cNAME.Width = 160;
            this.cDLXR.HeaderText = "联系人";
            this.cDLXR.Name = "cDLXR";
            this.cDTEL.HeaderText = "联系电话";
            this.cDTEL.Name = "cDTEL";
            this.cDTEL.Width = 120;
            this.cDADDR.HeaderText = "地址";
            this.cDADDR.Name = "cDADDR";
            this.cDADDR.Width = 260;
            // 
            // BranchListForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(760, 480);
            this.Controls.Add(this.dgDatas);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Name = "BranchListForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "门店列表";
            this.flowLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgDatas)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private WelteLor.Controls.JY1Button btnAdd;
        private WelteLor.Controls.JY1Button btnEdit;
        private WelteLor.Controls.JY1Button btnDelete;
        private WelteLor.Controls.JY1Button btnUnDelete;
        private System.Windows.Forms.CheckBox cbShowDel;
        private WelteLor.Controls.JY1Button btnExit;
        private System.Windows.Forms.DataGridView dgDatas;
        private System.Windows.Forms.DataGridViewTextBoxColumn cUFD;
        private System.Windows.Forms.DataGridViewTextBoxColumn cNAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn cDLXR;
        private System.Windows.Forms.DataGridViewTextBoxColumn cDTEL;
        private System.Windows.Forms.DataGridViewTextBoxColumn cDADDR;
    }
}
