namespace QualeTra.Forms
{
    partial class BranchProductForm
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
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.label1 = new WelteLor.Controls.JYLable();
            this.cmbStores = new WelteLor.Controls.JYComboBox();
            this.label2 = new WelteLor.Controls.JYLable();
            this.cmbType = new WelteLor.Controls.JYComboBox();
            this.cbCheckAll = new WelteLor.Controls.JYCheckBox();
            this.dgDatas = new WelteLor.Controls.JYDataGridView();
            this.cID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cChecked = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.cBM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cNAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cLB = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cFJG = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cDZ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cJF = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cFKC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cFKCSX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cFKCXX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cREMIND = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cEDIT = new System.Windows.Forms.DataGridViewLinkColumn();
            this.cDEL = new System.Windows.Forms.DataGridViewLinkColumn();
            this.cISDEL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.ptPageInfo = new WelteLor.Controls.JYPageTurn();
            this.label3 = new WelteLor.Controls.JYLable();
            this.btnOK = new JY1ButtonHolder().Create();
            this.btnAll = new JY1ButtonHolder().Create();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgDatas)).BeginInit();
            this.flowLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.label1);
            this.flowLayoutPanel1.Controls.Add(this.cmbStores);
            this.flowLayoutPanel1.Controls.Add(this.label2);
            this.flowLayoutPanel1.Controls.Add(this.cmbType);
            this.flowLayoutPanel1.Controls.Add(this.cbCheckAll);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Height = 34;
            // 
            // label1
            // 
            this.label1.Name = "label1";
            this.label1.AutoSize = true;
            this.label1.Text = "门店:";
            this.label1.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
            // 
            // cmbStores
            // 
            this.cmbStores.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStores.Name = "cmbStores";
            this.cmbStores.Width = 160;
            this.cmbStores.SelectedIndexChanged += new System.EventHandler(this.cmbStores_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.Name = "label2";
            this.label2.AutoSize = true;
            this.label2.Text = "类别:";
            this.label2.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
            // 
            // cmbType
            // 
            this.cmbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbType.Name = "cmbType";
            this.cmbType.Width = 140;
            this.cmbType.SelectedIndexChanged += new System.EventHandler(this.cmbType_SelectedIndexChanged);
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
            this.dgDatas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cID,
            this.cChecked,
            this.cBM,
            this.cNAME,
            this.cLB,
            this.cFJG,
            this.cDZ,
            this.cJF,
            this.cFKC,
            this.cFKCSX,
            this.cFKCXX,
            this.cREMIND,
            this.cEDIT,
            this.cDEL,
            this.cISDEL});
            this.dgDatas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgDatas.Name = "dgDatas";
            this.dgDatas.AllowUserToDeleteRows = false;
            this.dgDatas.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgDatas_CellContentClick);
            // 
            // columns
            // 
            this.cID.Name = "cID";
            this.cID.Visible = false;
            this.cChecked.Name = "cChecked";
            this.cChecked.HeaderText = "选择";
            this.cChecked.Width = 40;
            this.cBM.Name = "cBM";
            this.cBM.HeaderText = "编号";
            this.cBM.Width = 70;
            this.cNAME.Name = "cNAME";
            this.cNAME.HeaderText = "名称";
            this.cNAME.Width = 140;
            this.cLB.Name = "cLB";
            this.cLB.HeaderText = "类别";
            this.cFJG.Name = "cFJG";
            this.cFJG.HeaderText = "价格";
            this.cFJG.Width = 70;
            this.cDZ.Name = "cDZ";
            this.cDZ.HeaderText = "打折";
            this.cDZ.Width = 40;
            this.cJF.Name = "cJF";
            this.cJF.HeaderText = "积分";
            this.cJF.Width = 40;
            this.cFKC.Name = "cFKC";
            this.cFKC.HeaderText = "库存";
            this.cFKC.ReadOnly = true;
            this.cFKC.Width = 60;
            this.cFKCSX.Name = "cFKCSX";
            this.cFKCSX.HeaderText = "库存上限";
            this.cFKCSX.ReadOnly = true;
            this.cFKCSX.Width = 70;
            this.cFKCXX.Name = "cFKCXX";
            this.cFKCXX.HeaderText = "库存下限";
            this.cFKCXX.ReadOnly = true;
            this.cFKCXX.Width = 70;
            this.cREMIND.Name = "cREMIND";
            this.cREMIND.Visible = false;
            this.cEDIT.Name = "cEDIT";
            this.cEDIT.HeaderText = "设置";
            this.cEDIT.Text = "设置";
            this.cEDIT.UseColumnTextForLinkValue = true;
            this.cEDIT.Width = 50;
            this.cDEL.Name = "cDEL";
            this.cDEL.HeaderText = "删除";
            this.cDEL.Text = "删除";
            this.cDEL.UseColumnTextForLinkValue = true;
            this.cDEL.Width = 50;
            this.cISDEL.Name = "cISDEL";
            this.cISDEL.Visible = false;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.ptPageInfo);
            this.flowLayoutPanel2.Controls.Add(this.label3);
            this.flowLayoutPanel2.Controls.Add(this.btnOK);
            this.flowLayoutPanel2.Controls.Add(this.btnAll);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Height = 64;
            // 
            // ptPageInfo
            // 
            this.ptPageInfo.Name = "ptPageInfo";
            this.ptPageInfo.PageTurnButton_LinkClicked += this.ptPageInfo_PageTurnButton_LinkClicked;
            // 
            // label3
            // 
            this.label3.Name = "label3";
            this.label3.AutoSize = true;
            this.label3.Text = "选中的商品:";
            this.label3.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
            // 
            // btnOK
            // 
            this.btnOK.Name = "btnOK";
            this.btnOK.Text = "分配到门店";
            this.btnOK.Size = new System.Drawing.Size(100, 26);
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnAll
            // 
            this.btnAll.Name = "btnAll";
            this.btnAll.Text = "全部分配";
            this.btnAll.Size = new System.Drawing.Size(90, 26);
            this.btnAll.Click += new System.EventHandler(this.btnAll_Click);
            // 
            // BranchProductForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dgDatas);
            this.Controls.Add(this.flowLayoutPanel2);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Name = "BranchProductForm";
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.Text = "门店商品";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Shown += new System.EventHandler(this.BranchProductForm_Shown);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgDatas)).EndInit();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            this.ResumeLayout(false);
        }

        private sealed class JY1ButtonHolder
        {
            public WelteLor.Controls.JY1Button Create()
            {
                return new WelteLor.Controls.JY1Button();
            }
        }

        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private WelteLor.Controls.JYDataGridView dgDatas;
        private WelteLor.Controls.JYComboBox cmbStores;
        private WelteLor.Controls.JYCheckBox cbCheckAll;
        private WelteLor.Controls.JYLable label1;
        private WelteLor.Controls.JYPageTurn ptPageInfo;
        private WelteLor.Controls.JY1Button btnOK;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private WelteLor.Controls.JY1Button btnAll;
        private WelteLor.Controls.JYComboBox cmbType;
        private WelteLor.Controls.JYLable label2;
        private WelteLor.Controls.JYLable label3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn12;
        private System.Windows.Forms.DataGridViewTextBoxColumn cID;
        private System.Windows.Forms.DataGridViewCheckBoxColumn cChecked;
        private System.Windows.Forms.DataGridViewTextBoxColumn cBM;
        private System.Windows.Forms.DataGridViewTextBoxColumn cNAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn cLB;
        private System.Windows.Forms.DataGridViewTextBoxColumn cFJG;
        private System.Windows.Forms.DataGridViewTextBoxColumn cDZ;
        private System.Windows.Forms.DataGridViewTextBoxColumn cJF;
        private System.Windows.Forms.DataGridViewTextBoxColumn cFKC;
        private System.Windows.Forms.DataGridViewTextBoxColumn cFKCSX;
        private System.Windows.Forms.DataGridViewTextBoxColumn cFKCXX;
        private System.Windows.Forms.DataGridViewTextBoxColumn cREMIND;
        private System.Windows.Forms.DataGridViewLinkColumn cEDIT;
        private System.Windows.Forms.DataGridViewLinkColumn cDEL;
        private System.Windows.Forms.DataGridViewTextBoxColumn cISDEL;
    }
}
