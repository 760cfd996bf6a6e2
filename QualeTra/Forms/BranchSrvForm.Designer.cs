namespace QualeTra.Forms
{
    partial class BranchSrvForm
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
            this.cEDIT = new System.Windows.Forms.DataGridViewLinkColumn();
            this.cDEL = new System.Windows.Forms.DataGridViewLinkColumn();
            this.cISDEL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.ptPageInfo = new WelteLor.Controls.JYPageTurn();
            this.label3 = new WelteLor.Controls.JYLable();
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
            this.flowLayoutPanel1.Controls.Add(this.label2);
            this.flowLayoutPanel1.Controls.Add(this.cmbType);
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
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
            this.label2.Name = "label2";
            this.label2.Text = "类别:";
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
            this.dgDatas.AllowUserToDeleteRows = false;
            this.dgDatas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cID,
            this.cChecked,
            this.cBM,
            this.cNAME,
            this.cLB,
            this.cFJG,
            this.cDZ,
            this.cJF,
            this.cEDIT,
            this.cDEL,
            this.cISDEL});
            this.dgDatas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgDatas.Name = "dgDatas";
            this.dgDatas.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgDatas_CellContentClick);
            // 
            // columns
            // 
            this.cID.Name = "cID";
            this.cID.Visible = false;
            this.cChecked.HeaderText = "选择";
            this.cChecked.Name = "cChecked";
            this.cChecked.Width = 40;
            this.cBM.HeaderText = "编号";
            this.cBM.Name = "cBM";
            this.cBM.ReadOnly = true;
            this.cBM.Width = 70;
            this.cNAME.HeaderText = "名称";
            this.cNAME.Name = "cNAME";
            this.cNAME.ReadOnly = true;
            this.cNAME.Width = 160;
            this.cLB.HeaderText = "类别";
            this.cLB.Name = "cLB";
            this.cLB.ReadOnly = true;
            this.cFJG.HeaderText = "价格";
            this.cFJG.Name = "cFJG";
            this.cFJG.ReadOnly = true;
            this.cFJG.Width = 80;
            this.cDZ.HeaderText = "打折";
            this.cDZ.Name = "cDZ";
            this.cDZ.ReadOnly = true;
            this.cDZ.Width = 40;
            this.cJF.HeaderText = "积分";
            this.cJF.Name = "cJF";
            this.cJF.ReadOnly = true;
            this.cJF.Width = 40;
            this.cEDIT.HeaderText = "价格设置";
            this.cEDIT.Name = "cEDIT";
            this.cEDIT.Text = "设置";
            this.cEDIT.UseColumnTextForLinkValue = true;
            this.cEDIT.Width = 70;
            this.cDEL.HeaderText = "删除";
            this.cDEL.Name = "cDEL";
            this.cDEL.Text = "删除";
            this.cDEL.UseColumnTextForLinkValue = true;
            this.cDEL.Width = 50;
            this.cISDEL.Name = "cISDEL";
            this.cISDEL.Visible = false;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.label3);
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
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
            this.label3.Name = "label3";
            this.label3.Text = "选中的服务项目:";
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
            // BranchSrvForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.Controls.Add(this.dgDatas);
            this.Controls.Add(this.flowLayoutPanel2);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Name = "BranchSrvForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "门店服务项目";
            this.Shown += new System.EventHandler(this.BranchSrvForm_Shown);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgDatas)).EndInit();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
