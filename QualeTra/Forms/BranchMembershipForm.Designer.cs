namespace QualeTra.Forms
{
    partial class BranchMembershipForm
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
            this.label1 = new WelteLor.Controls.JYLable();
            this.cmbStores = new WelteLor.Controls.JYComboBox();
            this.cbCheckAll = new WelteLor.Controls.JYCheckBox();
            this.dgDatas = new System.Windows.Forms.DataGridView();
            this.cChecked = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.cTBM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cNAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cTJG = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cDEL = new System.Windows.Forms.DataGridViewLinkColumn();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.ptPageInfo = new WelteLor.Controls.JYPageTurn();
            this.label2 = new WelteLor.Controls.JYLable();
            this.btnOK = new WelteLor.Controls.JY1Button();
            this.btnAll = new WelteLor.Controls.JY1Button();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgDatas)).BeginInit();
            this.flowLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.label1);
            this.flowLayoutPanel1.Controls.Add(this.cmbStores);
            this.flowLayoutPanel1.Controls.Add(this.cbCheckAll);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel1.Height = 34;
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
            this.label1.Name = "label1";
            this.label1.Text = "门店:";
            // 
            // cmbStores
            // 
            this.cmbStores.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStores.Name = "cmbStores";
            this.cmbStores.Width = 160;
            this.cmbStores.SelectedIndexChanged += new System.EventHandler(this.cmbStores_SelectedIndexChanged);
            // 
            // cbCheckAll
            // 
            this.cbCheckAll.Name = "cbCheckAll";
            this.cbCheckAll.Text = "全选";
            this.cbCheckAll.Width = 60;
            this.cbCheckAll.CheckedChanged += new System.EventHandler(this.cbCheckAll_CheckedChanged);
            // 
            // dgDatas
            // 
            this.dgDatas.AllowUserToAddRows = false;
            this.dgDatas.AllowUserToDeleteRows = false;
            this.dgDatas.BackgroundColor = System.Drawing.Color.White;
            this.dgDatas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cChecked,
            this.cTBM,
            this.cNAME,
            this.cTJG,
            this.cDEL});
            this.dgDatas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgDatas.Name = "dgDatas";
            this.dgDatas.RowHeadersVisible = false;
            this.dgDatas.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgDatas_CellContentClick);
            // 
            // columns
            // 
            this.cChecked.HeaderText = "选择";
            this.cChecked.Name = "cChecked";
            this.cChecked.Width = 40;
            this.cTBM.HeaderText = "编码";
            this.cTBM.Name = "cTBM";
            this.cTBM.ReadOnly = true;
            this.cTBM.Width = 80;
            this.cNAME.HeaderText = "名称";
            this.cNAME.Name = "cNAME";
            this.cNAME.ReadOnly = true;
            this.cNAME.Width = 200;
            this.cTJG.HeaderText = "价格";
            this.cTJG.Name = "cTJG";
            this.cTJG.ReadOnly = true;
            this.cTJG.Width = 90;
            this.cDEL.HeaderText = "移除";
            this.cDEL.Name = "cDEL";
            this.cDEL.Width = 60;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.label2);
            this.flowLayoutPanel2.Controls.Add(this.btnOK);
            this.flowLayoutPanel2.Controls.Add(this.btnAll);
            this.flowLayoutPanel2.Controls.Add(this.ptPageInfo);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flowLayoutPanel2.Height = 64;
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            // 
            // ptPageInfo
            // 
            this.ptPageInfo.Name = "ptPageInfo";
            this.ptPageInfo.PageTurnButton_LinkClicked += this.ptPageInfo_PageTurnButton_LinkClicked;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
            this.label2.Name = "label2";
            this.label2.Text = "选中的项目包:";
            // 
            // btnOK
            // 
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(100, 26);
            this.btnOK.Text = "分配到门店";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnAll
            // 
            this.btnAll.Name = "btnAll";
            this.btnAll.Size = new System.Drawing.Size(90, 26);
            this.btnAll.Text = "全部分配";
            this.btnAll.Click += new System.EventHandler(this.btnAll_Click);
            // 
            // BranchMembershipForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 520);
            this.Controls.Add(this.dgDatas);
            this.Controls.Add(this.flowLayoutPanel2);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Name = "BranchMembershipForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "门店项目包";
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgDatas)).EndInit();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private WelteLor.Controls.JYLable label1;
        private WelteLor.Controls.JYComboBox cmbStores;
        private WelteLor.Controls.JYCheckBox cbCheckAll;
        private System.Windows.Forms.DataGridView dgDatas;
        private System.Windows.Forms.DataGridViewCheckBoxColumn cChecked;
        private System.Windows.Forms.DataGridViewTextBoxColumn cTBM;
        private System.Windows.Forms.DataGridViewTextBoxColumn cNAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn cTJG;
        private System.Windows.Forms.DataGridViewLinkColumn cDEL;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private WelteLor.Controls.JYPageTurn ptPageInfo;
        private WelteLor.Controls.JYLable label2;
        private WelteLor.Controls.JY1Button btnOK;
        private WelteLor.Controls.JY1Button btnAll;
    }
}
