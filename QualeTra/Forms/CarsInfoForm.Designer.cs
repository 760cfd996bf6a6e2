namespace QualeTra.Forms
{
    partial class CarsInfoForm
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
            this.cKH_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cCARDNO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cKH_NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cMOB = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cITEM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cREMIND_DATE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cVALUE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlQry = new WelteLor.Controls.JYPanel();
            this.lbDays = new WelteLor.Controls.JYLable();
            this.numDays = new System.Windows.Forms.NumericUpDown();
            this.chkAll = new System.Windows.Forms.CheckBox();
            this.gbtnQry = new WelteLor.Controls.JY1Button();
            this.lbNext = new WelteLor.Controls.JYLable();
            this.dtpNext = new WelteLor.Controls.JYDateTimePicker();
            this.gbtnNext = new WelteLor.Controls.JY1Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgDatas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDays)).BeginInit();
            this.pnlQry.SuspendLayout();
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
            this.dgDatas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.cKH_ID, this.cCARDNO, this.cKH_NAME, this.cMOB, this.cITEM, this.cREMIND_DATE, this.cVALUE });
            // 
            // cKH_ID
            // 
            this.cKH_ID.Name = "cKH_ID";
            this.cKH_ID.DataPropertyName = "KH_ID";
            this.cKH_ID.HeaderText = "KH_ID";
            this.cKH_ID.Visible = false;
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
            // cMOB
            // 
            this.cMOB.Name = "cMOB";
            this.cMOB.DataPropertyName = "MOB";
            this.cMOB.HeaderText = "电话";
            this.cMOB.Width = 100;
            // 
            // cITEM
            // 
            this.cITEM.Name = "cITEM";
            this.cITEM.DataPropertyName = "ITEM";
            this.cITEM.HeaderText = "车牌";
            this.cITEM.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            // 
            // cREMIND_DATE
            // 
            this.cREMIND_DATE.Name = "cREMIND_DATE";
            this.cREMIND_DATE.DataPropertyName = "REMIND_DATE";
            this.cREMIND_DATE.HeaderText = "保养日期";
            this.cREMIND_DATE.Width = 90;
            this.cREMIND_DATE.DefaultCellStyle.Format = "yyyy-MM-dd";
            // 
            // cVALUE
            // 
            this.cVALUE.Name = "cVALUE";
            this.cVALUE.DataPropertyName = "VALUE";
            this.cVALUE.HeaderText = "剩余天数";
            this.cVALUE.Width = 70;
            this.cVALUE.DefaultCellStyle.Format = "0";
            // 
            // pnlQry
            // 
            this.pnlQry.Name = "pnlQry";
            this.pnlQry.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlQry.Size = new System.Drawing.Size(800, 36);
            this.pnlQry.Controls.Add(this.lbDays);
            this.pnlQry.Controls.Add(this.numDays);
            this.pnlQry.Controls.Add(this.chkAll);
            this.pnlQry.Controls.Add(this.gbtnQry);
            this.pnlQry.Controls.Add(this.lbNext);
            this.pnlQry.Controls.Add(this.dtpNext);
            this.pnlQry.Controls.Add(this.gbtnNext);
            // 
            // lbDays
            // 
            this.lbDays.Name = "lbDays";
            this.lbDays.Location = new System.Drawing.Point(8, 10);
            this.lbDays.Size = new System.Drawing.Size(90, 20);
            this.lbDays.Text = "提前提醒天数:";
            // 
            // numDays
            // 
            this.numDays.Name = "numDays";
            this.numDays.Location = new System.Drawing.Point(100, 7);
            this.numDays.Size = new System.Drawing.Size(60, 21);
            this.numDays.TabIndex = 0;
            this.numDays.Maximum = new decimal(new int[] { 365, 0, 0, 0 });
            // 
            // chkAll
            // 
            this.chkAll.Name = "chkAll";
            this.chkAll.Location = new System.Drawing.Point(170, 8);
            this.chkAll.Size = new System.Drawing.Size(110, 21);
            this.chkAll.TabIndex = 1;
            this.chkAll.Text = "全部有车会员";
            // 
            // gbtnQry
            // 
            this.gbtnQry.Name = "gbtnQry";
            this.gbtnQry.Location = new System.Drawing.Point(285, 5);
            this.gbtnQry.Size = new System.Drawing.Size(70, 26);
            this.gbtnQry.TabIndex = 2;
            this.gbtnQry.Text = "查询";
            this.gbtnQry.Click += new System.EventHandler(this.gbtnQry_Click);
            // 
            // lbNext
            // 
            this.lbNext.Name = "lbNext";
            this.lbNext.Location = new System.Drawing.Point(380, 10);
            this.lbNext.Size = new System.Drawing.Size(115, 20);
            this.lbNext.Text = "所选会员下次保养:";
            // 
            // dtpNext
            // 
            this.dtpNext.Name = "dtpNext";
            this.dtpNext.Location = new System.Drawing.Point(497, 7);
            this.dtpNext.Size = new System.Drawing.Size(110, 21);
            this.dtpNext.TabIndex = 3;
            this.dtpNext.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // gbtnNext
            // 
            this.gbtnNext.Name = "gbtnNext";
            this.gbtnNext.Location = new System.Drawing.Point(615, 5);
            this.gbtnNext.Size = new System.Drawing.Size(70, 26);
            this.gbtnNext.TabIndex = 4;
            this.gbtnNext.Text = "设置";
            this.gbtnNext.Click += new System.EventHandler(this.gbtnNext_Click);
            // 
            // CarsInfoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 460);
            this.Controls.Add(this.dgDatas);
            this.Controls.Add(this.pnlQry);
            this.Name = "CarsInfoForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "会员车辆保养提醒";
            this.Load += new System.EventHandler(this.CarsInfoForm_Load);
            this.pnlQry.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgDatas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDays)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private WelteLor.Controls.JYDataGridView dgDatas;
        private System.Windows.Forms.DataGridViewTextBoxColumn cKH_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn cCARDNO;
        private System.Windows.Forms.DataGridViewTextBoxColumn cKH_NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn cMOB;
        private System.Windows.Forms.DataGridViewTextBoxColumn cITEM;
        private System.Windows.Forms.DataGridViewTextBoxColumn cREMIND_DATE;
        private System.Windows.Forms.DataGridViewTextBoxColumn cVALUE;
        private WelteLor.Controls.JYPanel pnlQry;
        private WelteLor.Controls.JYLable lbDays;
        private System.Windows.Forms.NumericUpDown numDays;
        private System.Windows.Forms.CheckBox chkAll;
        private WelteLor.Controls.JY1Button gbtnQry;
        private WelteLor.Controls.JYLable lbNext;
        private WelteLor.Controls.JYDateTimePicker dtpNext;
        private WelteLor.Controls.JY1Button gbtnNext;
    }
}
