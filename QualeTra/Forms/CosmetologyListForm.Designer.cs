namespace QualeTra.Forms
{
    partial class CosmetologyListForm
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
            this.dgDatas = new WelteLor.Controls.JYDataGridView();
            this.cID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cREC_DATE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cCARDNO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cKH_NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cSKIN_TYPE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cSKIN_STATE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cCARE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cPRODUCTS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cADVICE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cYG_NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlQry = new WelteLor.Controls.JYPanel();
            this.lbBegin = new WelteLor.Controls.JYLable();
            this.dtpBegin = new WelteLor.Controls.JYDateTimePicker();
            this.lbTo = new WelteLor.Controls.JYLable();
            this.dtpEnd = new WelteLor.Controls.JYDateTimePicker();
            this.lbKey = new WelteLor.Controls.JYLable();
            this.tbKey = new System.Windows.Forms.TextBox();
            this.gbtnQry = new WelteLor.Controls.JY1Button();
            this.tsTool = new System.Windows.Forms.ToolStrip();
            this.tsbAdd = new System.Windows.Forms.ToolStripButton();
            this.tsbEdit = new System.Windows.Forms.ToolStripButton();
            this.tsbDel = new System.Windows.Forms.ToolStripButton();
            this.tsbExit = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgDatas)).BeginInit();
            this.pnlQry.SuspendLayout();
            this.tsTool.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgDatas
            // 
            this.dgDatas.Name = "dgDatas";
            this.dgDatas.AllowUserToAddRows = false;
            this.dgDatas.AllowUserToDeleteRows = false;
            this.dgDatas.ReadOnly = true;
            this.dgDatas.MultiSelect = false;
            this.dgDatas.RowHeadersVisible = false;
            this.dgDatas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgDatas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgDatas.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgDatas_CellDoubleClick);
            this.dgDatas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.cID, this.cREC_DATE, this.cCARDNO, this.cKH_NAME, this.cSKIN_TYPE, this.cSKIN_STATE, this.cCARE, this.cPRODUCTS, this.cADVICE, this.cYG_NAME });
            // 
            // cID
            // 
            this.cID.Name = "cID";
            this.cID.DataPropertyName = "ID";
            this.cID.HeaderText = "ID";
            this.cID.Visible = false;
            // 
            // cREC_DATE
            // 
            this.cREC_DATE.Name = "cREC_DATE";
            this.cREC_DATE.DataPropertyName = "REC_DATE";
            this.cREC_DATE.HeaderText = "日期";
            this.cREC_DATE.Width = 90;
            this.cREC_DATE.DefaultCellStyle.Format = "yyyy-MM-dd";
            // 
            // cCARDNO
            // 
            this.cCARDNO.Name = "cCARDNO";
            this.cCARDNO.DataPropertyName = "CARDNO";
            this.cCARDNO.HeaderText = "卡号";
            this.cCARDNO.Width = 90;
            // 
            // cKH_NAME
            // 
            this.cKH_NAME.Name = "cKH_NAME";
            this.cKH_NAME.DataPropertyName = "KH_NAME";
            this.cKH_NAME.HeaderText = "会员";
            this.cKH_NAME.Width = 80;
            // 
            // cSKIN_TYPE
            // 
            this.cSKIN_TYPE.Name = "cSKIN_TYPE";
            this.cSKIN_TYPE.DataPropertyName = "SKIN_TYPE";
            this.cSKIN_TYPE.HeaderText = "肤质";
            this.cSKIN_TYPE.Width = 60;
            // 
            // cSKIN_STATE
            // 
            this.cSKIN_STATE.Name = "cSKIN_STATE";
            this.cSKIN_STATE.DataPropertyName = "SKIN_STATE";
            this.cSKIN_STATE.HeaderText = "皮肤状况";
            this.cSKIN_STATE.Width = 120;
            // 
            // cCARE
            // 
            this.cCARE.Name = "cCARE";
            this.cCARE.DataPropertyName = "CARE";
            this.cCARE.HeaderText = "护理项目";
            this.cCARE.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            // 
            // cPRODUCTS
            // 
            this.cPRODUCTS.Name = "cPRODUCTS";
            this.cPRODUCTS.DataPropertyName = "PRODUCTS";
            this.cPRODUCTS.HeaderText = "使用产品";
            this.cPRODUCTS.Width = 120;
            // 
            // cADVICE
            // 
            this.cADVICE.Name = "cADVICE";
            this.cADVICE.DataPropertyName = "ADVICE";
            this.cADVICE.HeaderText = "建议";
            this.cADVICE.Width = 120;
            // 
            // cYG_NAME
            // 
            this.cYG_NAME.Name = "cYG_NAME";
            this.cYG_NAME.DataPropertyName = "YG_NAME";
            this.cYG_NAME.HeaderText = "美容师";
            this.cYG_NAME.Width = 70;
            // 
            // pnlQry
            // 
            this.pnlQry.Name = "pnlQry";
            this.pnlQry.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlQry.Size = new System.Drawing.Size(800, 36);
            this.pnlQry.Controls.Add(this.lbBegin);
            this.pnlQry.Controls.Add(this.dtpBegin);
            this.pnlQry.Controls.Add(this.lbTo);
            this.pnlQry.Controls.Add(this.dtpEnd);
            this.pnlQry.Controls.Add(this.lbKey);
            this.pnlQry.Controls.Add(this.tbKey);
            this.pnlQry.Controls.Add(this.gbtnQry);
            // 
            // lbBegin
            // 
            this.lbBegin.Name = "lbBegin";
            this.lbBegin.Location = new System.Drawing.Point(8, 10);
            this.lbBegin.Size = new System.Drawing.Size(40, 20);
            this.lbBegin.Text = "日期:";
            // 
            // dtpBegin
            // 
            this.dtpBegin.Name = "dtpBegin";
            this.dtpBegin.Location = new System.Drawing.Point(50, 7);
            this.dtpBegin.Size = new System.Drawing.Size(110, 21);
            this.dtpBegin.TabIndex = 0;
            this.dtpBegin.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // lbTo
            // 
            this.lbTo.Name = "lbTo";
            this.lbTo.Location = new System.Drawing.Point(165, 10);
            this.lbTo.Size = new System.Drawing.Size(20, 20);
            this.lbTo.Text = "至";
            // 
            // dtpEnd
            // 
            this.dtpEnd.Name = "dtpEnd";
            this.dtpEnd.Location = new System.Drawing.Point(188, 7);
            this.dtpEnd.Size = new System.Drawing.Size(110, 21);
            this.dtpEnd.TabIndex = 1;
            this.dtpEnd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // lbKey
            // 
            this.lbKey.Name = "lbKey";
            this.lbKey.Location = new System.Drawing.Point(310, 10);
            this.lbKey.Size = new System.Drawing.Size(70, 20);
            this.lbKey.Text = "卡号/姓名:";
            // 
            // tbKey
            // 
            this.tbKey.Name = "tbKey";
            this.tbKey.Location = new System.Drawing.Point(382, 7);
            this.tbKey.Size = new System.Drawing.Size(120, 21);
            this.tbKey.TabIndex = 2;
            this.tbKey.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbKey_KeyPress);
            // 
            // gbtnQry
            // 
            this.gbtnQry.Name = "gbtnQry";
            this.gbtnQry.Location = new System.Drawing.Point(515, 5);
            this.gbtnQry.Size = new System.Drawing.Size(70, 26);
            this.gbtnQry.TabIndex = 3;
            this.gbtnQry.Text = "查询";
            this.gbtnQry.Click += new System.EventHandler(this.gbtnQry_Click);
            // 
            // tsTool
            // 
            this.tsTool.Name = "tsTool";
            this.tsTool.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsTool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.tsbAdd, this.tsbEdit, this.tsbDel, this.tsbExit });
            // 
            // tsbAdd
            // 
            this.tsbAdd.Name = "tsbAdd";
            this.tsbAdd.Text = "新增";
            this.tsbAdd.Click += new System.EventHandler(this.tsbAdd_Click);
            // 
            // tsbEdit
            // 
            this.tsbEdit.Name = "tsbEdit";
            this.tsbEdit.Text = "修改";
            this.tsbEdit.Click += new System.EventHandler(this.tsbEdit_Click);
            // 
            // tsbDel
            // 
            this.tsbDel.Name = "tsbDel";
            this.tsbDel.Text = "删除";
            this.tsbDel.Click += new System.EventHandler(this.tsbDel_Click);
            // 
            // tsbExit
            // 
            this.tsbExit.Name = "tsbExit";
            this.tsbExit.Text = "退出";
            this.tsbExit.Click += new System.EventHandler(this.tsbExit_Click);
            // 
            // CosmetologyListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(920, 480);
            this.Controls.Add(this.dgDatas);
            this.Controls.Add(this.pnlQry);
            this.Controls.Add(this.tsTool);
            this.Name = "CosmetologyListForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "美容档案";
            this.Shown += new System.EventHandler(this.CosmetologyListForm_Shown);
            this.tsTool.ResumeLayout(false);
            this.pnlQry.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgDatas)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private WelteLor.Controls.JYDataGridView dgDatas;
        private System.Windows.Forms.DataGridViewTextBoxColumn cID;
        private System.Windows.Forms.DataGridViewTextBoxColumn cREC_DATE;
        private System.Windows.Forms.DataGridViewTextBoxColumn cCARDNO;
        private System.Windows.Forms.DataGridViewTextBoxColumn cKH_NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn cSKIN_TYPE;
        private System.Windows.Forms.DataGridViewTextBoxColumn cSKIN_STATE;
        private System.Windows.Forms.DataGridViewTextBoxColumn cCARE;
        private System.Windows.Forms.DataGridViewTextBoxColumn cPRODUCTS;
        private System.Windows.Forms.DataGridViewTextBoxColumn cADVICE;
        private System.Windows.Forms.DataGridViewTextBoxColumn cYG_NAME;
        private WelteLor.Controls.JYPanel pnlQry;
        private WelteLor.Controls.JYLable lbBegin;
        private WelteLor.Controls.JYDateTimePicker dtpBegin;
        private WelteLor.Controls.JYLable lbTo;
        private WelteLor.Controls.JYDateTimePicker dtpEnd;
        private WelteLor.Controls.JYLable lbKey;
        private System.Windows.Forms.TextBox tbKey;
        private WelteLor.Controls.JY1Button gbtnQry;
        private System.Windows.Forms.ToolStrip tsTool;
        private System.Windows.Forms.ToolStripButton tsbAdd;
        private System.Windows.Forms.ToolStripButton tsbEdit;
        private System.Windows.Forms.ToolStripButton tsbDel;
        private System.Windows.Forms.ToolStripButton tsbExit;
    }
}
