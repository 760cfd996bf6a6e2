namespace QualeTra.Forms
{
    partial class PackageSelectForm
    {
        private void InitializeComponent()
        {
            this.dgDatas = new System.Windows.Forms.DataGridView();
            this.cID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cNAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cTJG = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabControlEx1 = new QualeTra.Controls.TabControlEx.TabControlEx();
            this.tabPageWelcome = new System.Windows.Forms.TabPage();
            this.dgCountDatas = new System.Windows.Forms.DataGridView();
            this.cCountXMID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cCountXM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cCountXMJG = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cCountYC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cCountBXCS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage22 = new System.Windows.Forms.TabPage();
            this.dgProductDatas = new System.Windows.Forms.DataGridView();
            this.cDonateXMID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cDonateXM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cDonateXMJG = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cDonateXMCC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gbtnOK = new WelteLor.Controls.JY1Button();
            this.gbExit = new WelteLor.Controls.JY1Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgDatas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgCountDatas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgProductDatas)).BeginInit();
            this.tabControlEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgDatas: the packages (ID, name, price)
            // 
            this.cID.DataPropertyName = "ID";
            this.cID.HeaderText = "ID";
            this.cID.Name = "cID";
            this.cID.Visible = false;
            this.cNAME.DataPropertyName = "NAME";
            this.cNAME.HeaderText = "套餐名称";
            this.cNAME.Name = "cNAME";
            this.cTJG.DataPropertyName = "TJG";
            this.cTJG.HeaderText = "套餐价格";
            this.cTJG.Name = "cTJG";
            this.dgDatas.AllowUserToAddRows = false;
            this.dgDatas.AllowUserToDeleteRows = false;
            this.dgDatas.AutoGenerateColumns = false;
            this.dgDatas.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgDatas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.cID, this.cNAME, this.cTJG });
            this.dgDatas.Location = new System.Drawing.Point(8, 8);
            this.dgDatas.MultiSelect = false;
            this.dgDatas.Name = "dgDatas";
            this.dgDatas.ReadOnly = true;
            this.dgDatas.RowHeadersVisible = false;
            this.dgDatas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgDatas.Size = new System.Drawing.Size(484, 220);
            this.dgDatas.TabIndex = 0;
            this.dgDatas.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgDatas_CellMouseDoubleClick);
            // 
            // tabControlEx1: the groups' items and the UV groups' packages
            // 
            this.cCountXMID.DataPropertyName = "ID";
            this.cCountXMID.HeaderText = "ID";
            this.cCountXMID.Name = "cCountXMID";
            this.cCountXMID.Visible = false;
            this.cCountXM.DataPropertyName = "NAME";
            this.cCountXM.HeaderText = "项目";
            this.cCountXM.Name = "cCountXM";
            this.cCountXMJG.DataPropertyName = "TJG";
            this.cCountXMJG.HeaderText = "价格";
            this.cCountXMJG.Name = "cCountXMJG";
            this.cCountYC.DataPropertyName = "COUNT";
            this.cCountYC.HeaderText = "次数";
            this.cCountYC.Name = "cCountYC";
            this.cCountBXCS.DataPropertyName = "COUNTBXCS";
            this.cCountBXCS.HeaderText = "不限次";
            this.cCountBXCS.Name = "cCountBXCS";
            this.dgCountDatas.AllowUserToAddRows = false;
            this.dgCountDatas.AutoGenerateColumns = false;
            this.dgCountDatas.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgCountDatas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.cCountXMID, this.cCountXM, this.cCountXMJG, this.cCountYC, this.cCountBXCS });
            this.dgCountDatas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgCountDatas.Name = "dgCountDatas";
            this.dgCountDatas.ReadOnly = true;
            this.dgCountDatas.RowHeadersVisible = false;
            this.cDonateXMID.DataPropertyName = "ID";
            this.cDonateXMID.HeaderText = "ID";
            this.cDonateXMID.Name = "cDonateXMID";
            this.cDonateXMID.Visible = false;
            this.cDonateXM.DataPropertyName = "NAME";
            this.cDonateXM.HeaderText = "项目";
            this.cDonateXM.Name = "cDonateXM";
            this.cDonateXMJG.DataPropertyName = "TJG";
            this.cDonateXMJG.HeaderText = "价格";
            this.cDonateXMJG.Name = "cDonateXMJG";
            this.cDonateXMCC.DataPropertyName = "DY_DATA_CC";
            this.cDonateXMCC.HeaderText = "数量";
            this.cDonateXMCC.Name = "cDonateXMCC";
            this.dgProductDatas.AllowUserToAddRows = false;
            this.dgProductDatas.AutoGenerateColumns = false;
            this.dgProductDatas.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgProductDatas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.cDonateXMID, this.cDonateXM, this.cDonateXMJG, this.cDonateXMCC });
            this.dgProductDatas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgProductDatas.Name = "dgProductDatas";
            this.dgProductDatas.ReadOnly = true;
            this.dgProductDatas.RowHeadersVisible = false;
            this.tabPageWelcome.Controls.Add(this.dgCountDatas);
            this.tabPageWelcome.Text = "组合项目";
            this.tabPage22.Controls.Add(this.dgProductDatas);
            this.tabPage22.Text = "UV组合";
            this.tabControlEx1.Controls.Add(this.tabPageWelcome);
            this.tabControlEx1.Controls.Add(this.tabPage22);
            this.tabControlEx1.Location = new System.Drawing.Point(8, 234);
            this.tabControlEx1.Name = "tabControlEx1";
            this.tabControlEx1.Size = new System.Drawing.Size(484, 150);
            this.tabControlEx1.TabIndex = 1;
            // 
            // gbtnOK, gbExit
            // 
            this.gbtnOK.Location = new System.Drawing.Point(316, 392);
            this.gbtnOK.Name = "gbtnOK";
            this.gbtnOK.Size = new System.Drawing.Size(80, 28);
            this.gbtnOK.TabIndex = 2;
            this.gbtnOK.Text = "确定";
            this.gbtnOK.Click += new System.EventHandler(this.gbtnOK_Click);
            this.gbExit.Location = new System.Drawing.Point(408, 392);
            this.gbExit.Name = "gbExit";
            this.gbExit.Size = new System.Drawing.Size(80, 28);
            this.gbExit.TabIndex = 3;
            this.gbExit.Text = "退出";
            this.gbExit.Click += new System.EventHandler(this.gbExit_Click);
            // 
            // PackageSelectForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(500, 428);
            this.Controls.Add(this.dgDatas);
            this.Controls.Add(this.tabControlEx1);
            this.Controls.Add(this.gbtnOK);
            this.Controls.Add(this.gbExit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PackageSelectForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "选择套餐";
            this.CancelButton = this.gbExit;
            ((System.ComponentModel.ISupportInitialize)(this.dgDatas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgCountDatas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgProductDatas)).EndInit();
            this.tabControlEx1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
