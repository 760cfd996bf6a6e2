namespace QualeTra.Forms
{
    partial class EmployeeSrvItemListForm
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
            this.gbRight = new WelteLor.Controls.JYGroupBox();
            this.cbCanPutDno = new WelteLor.Controls.JYCheckBox();
            this.cbCanClearDno = new WelteLor.Controls.JYCheckBox();
            this.cbCanRegister = new WelteLor.Controls.JYCheckBox();
            this.cbCanAddMoney = new WelteLor.Controls.JYCheckBox();
            this.cbCanEditPrice = new WelteLor.Controls.JYCheckBox();
            this.pnlSrv = new WelteLor.Controls.JYPanel();
            this.lbSrvItem = new WelteLor.Controls.JYLable();
            this.cmbSrvItem = new WelteLor.Controls.JYComboBox();
            this.gbtnAdd = new WelteLor.Controls.JY1Button();
            this.gbtnRemove = new WelteLor.Controls.JY1Button();
            this.dgDatas = new WelteLor.Controls.JYDataGridView();
            this.cSrvId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cSrvName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cSrvPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cSrvOriginalPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cSrvTechPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlBottom = new WelteLor.Controls.JYPanel();
            this.gbtnSave = new WelteLor.Controls.JY1Button();
            this.gbExit = new WelteLor.Controls.JY1Button();
            this.gbRight.SuspendLayout();
            this.pnlSrv.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgDatas)).BeginInit();
            this.pnlBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbRight
            // 
            this.gbRight.Controls.Add(this.cbCanPutDno);
            this.gbRight.Controls.Add(this.cbCanClearDno);
            this.gbRight.Controls.Add(this.cbCanRegister);
            this.gbRight.Controls.Add(this.cbCanAddMoney);
            this.gbRight.Controls.Add(this.cbCanEditPrice);
            this.gbRight.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbRight.Name = "gbRight";
            this.gbRight.Size = new System.Drawing.Size(640, 52);
            this.gbRight.Text = "权限";
            this.cbCanPutDno.Location = new System.Drawing.Point(16, 22);
            this.cbCanPutDno.Name = "cbCanPutDno";
            this.cbCanPutDno.Size = new System.Drawing.Size(90, 20);
            this.cbCanPutDno.Text = "可以上钟";
            this.cbCanClearDno.Location = new System.Drawing.Point(116, 22);
            this.cbCanClearDno.Name = "cbCanClearDno";
            this.cbCanClearDno.Size = new System.Drawing.Size(90, 20);
            this.cbCanClearDno.Text = "可以清钟";
            this.cbCanRegister.Location = new System.Drawing.Point(216, 22);
            this.cbCanRegister.Name = "cbCanRegister";
            this.cbCanRegister.Size = new System.Drawing.Size(90, 20);
            this.cbCanRegister.Text = "可以挂钟";
            this.cbCanAddMoney.Location = new System.Drawing.Point(316, 22);
            this.cbCanAddMoney.Name = "cbCanAddMoney";
            this.cbCanAddMoney.Size = new System.Drawing.Size(100, 20);
            this.cbCanAddMoney.Text = "可以补加钟";
            this.cbCanEditPrice.Location = new System.Drawing.Point(426, 22);
            this.cbCanEditPrice.Name = "cbCanEditPrice";
            this.cbCanEditPrice.Size = new System.Drawing.Size(150, 20);
            this.cbCanEditPrice.Text = "可以修改上钟单价";
            // 
            // pnlSrv
            // 
            this.pnlSrv.Controls.Add(this.lbSrvItem);
            this.pnlSrv.Controls.Add(this.cmbSrvItem);
            this.pnlSrv.Controls.Add(this.gbtnAdd);
            this.pnlSrv.Controls.Add(this.gbtnRemove);
            this.pnlSrv.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSrv.Name = "pnlSrv";
            this.pnlSrv.Size = new System.Drawing.Size(640, 36);
            this.lbSrvItem.Location = new System.Drawing.Point(8, 10);
            this.lbSrvItem.Name = "lbSrvItem";
            this.lbSrvItem.Size = new System.Drawing.Size(64, 20);
            this.lbSrvItem.Text = "服务项目:";
            this.cmbSrvItem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSrvItem.Location = new System.Drawing.Point(76, 7);
            this.cmbSrvItem.Name = "cmbSrvItem";
            this.cmbSrvItem.Size = new System.Drawing.Size(220, 21);
            this.gbtnAdd.Location = new System.Drawing.Point(306, 5);
            this.gbtnAdd.Name = "gbtnAdd";
            this.gbtnAdd.Size = new System.Drawing.Size(70, 25);
            this.gbtnAdd.Text = "添加";
            this.gbtnAdd.Click += new System.EventHandler(this.gbtnAdd_Click);
            this.gbtnRemove.Location = new System.Drawing.Point(386, 5);
            this.gbtnRemove.Name = "gbtnRemove";
            this.gbtnRemove.Size = new System.Drawing.Size(70, 25);
            this.gbtnRemove.Text = "移除";
            this.gbtnRemove.Click += new System.EventHandler(this.gbtnRemove_Click);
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
            this.cSrvId,
            this.cSrvName,
            this.cSrvPrice,
            this.cSrvOriginalPrice,
            this.cSrvTechPrice});
            this.dgDatas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgDatas.Name = "dgDatas";
            this.cSrvId.DataPropertyName = "SrvId";
            this.cSrvId.HeaderText = "编号";
            this.cSrvId.Name = "cSrvId";
            this.cSrvId.Width = 70;
            this.cSrvName.DataPropertyName = "SrvName";
            this.cSrvName.HeaderText = "服务项目";
            this.cSrvName.Name = "cSrvName";
            this.cSrvName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.cSrvPrice.DataPropertyName = "SrvPrice";
            this.cSrvPrice.HeaderText = "价格";
            this.cSrvPrice.Name = "cSrvPrice";
            this.cSrvPrice.Width = 80;
            this.cSrvOriginalPrice.DataPropertyName = "SrvOriginalPrice";
            this.cSrvOriginalPrice.HeaderText = "原价";
            this.cSrvOriginalPrice.Name = "cSrvOriginalPrice";
            this.cSrvOriginalPrice.Width = 80;
            this.cSrvTechPrice.DataPropertyName = "SrvTechPrice";
            this.cSrvTechPrice.HeaderText = "业绩金额";
            this.cSrvTechPrice.Name = "cSrvTechPrice";
            this.cSrvTechPrice.Width = 80;
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.gbtnSave);
            this.pnlBottom.Controls.Add(this.gbExit);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(640, 40);
            this.gbtnSave.Location = new System.Drawing.Point(450, 6);
            this.gbtnSave.Name = "gbtnSave";
            this.gbtnSave.Size = new System.Drawing.Size(80, 28);
            this.gbtnSave.Text = "保存";
            this.gbtnSave.Click += new System.EventHandler(this.gbtnSave_Click);
            this.gbExit.Location = new System.Drawing.Point(545, 6);
            this.gbExit.Name = "gbExit";
            this.gbExit.Size = new System.Drawing.Size(80, 28);
            this.gbExit.Text = "退出";
            this.gbExit.Click += new System.EventHandler(this.gbExit_Click);
            // 
            // EmployeeSrvItemListForm
            // 
            this.CancelButton = this.gbExit;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 440);
            this.Controls.Add(this.dgDatas);
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.pnlSrv);
            this.Controls.Add(this.gbRight);
            this.Name = "EmployeeSrvItemListForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "服务项目与权限";
            this.gbRight.ResumeLayout(false);
            this.pnlSrv.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgDatas)).EndInit();
            this.pnlBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private WelteLor.Controls.JYGroupBox gbRight;
        private WelteLor.Controls.JYCheckBox cbCanPutDno;
        private WelteLor.Controls.JYCheckBox cbCanClearDno;
        private WelteLor.Controls.JYCheckBox cbCanRegister;
        private WelteLor.Controls.JYCheckBox cbCanAddMoney;
        private WelteLor.Controls.JYCheckBox cbCanEditPrice;
        private WelteLor.Controls.JYPanel pnlSrv;
        private WelteLor.Controls.JYLable lbSrvItem;
        private WelteLor.Controls.JYComboBox cmbSrvItem;
        private WelteLor.Controls.JY1Button gbtnAdd;
        private WelteLor.Controls.JY1Button gbtnRemove;
        private WelteLor.Controls.JYDataGridView dgDatas;
        private System.Windows.Forms.DataGridViewTextBoxColumn cSrvId;
        private System.Windows.Forms.DataGridViewTextBoxColumn cSrvName;
        private System.Windows.Forms.DataGridViewTextBoxColumn cSrvPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn cSrvOriginalPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn cSrvTechPrice;
        private WelteLor.Controls.JYPanel pnlBottom;
        private WelteLor.Controls.JY1Button gbtnSave;
        private WelteLor.Controls.JY1Button gbExit;
    }
}
