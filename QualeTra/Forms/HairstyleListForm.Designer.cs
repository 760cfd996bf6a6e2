namespace QualeTra.Forms
{
    partial class HairstyleListForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridView dgDatas;
        private System.Windows.Forms.Panel panel3;
        private WelteLor.Controls.JY1Button btnQry;
        private System.Windows.Forms.ComboBox cmbType;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lbValue;
        private System.Windows.Forms.TextBox tbValue;
        private PageTurn ptPageInfo;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Label lbDate1;
        private System.Windows.Forms.DateTimePicker dtpBegin;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DateTimePicker dtpEnd;
        private System.Windows.Forms.Panel pValue;
        private System.Windows.Forms.Panel pDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn cID;
        private System.Windows.Forms.DataGridViewTextBoxColumn cDNO;
        private System.Windows.Forms.DataGridViewTextBoxColumn cSDNO;
        private System.Windows.Forms.DataGridViewTextBoxColumn cKH_TYPE;
        private System.Windows.Forms.DataGridViewTextBoxColumn cCARDNO;
        private System.Windows.Forms.DataGridViewTextBoxColumn cKH;
        private System.Windows.Forms.DataGridViewTextBoxColumn cKH_NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn cKH_TEL;
        private System.Windows.Forms.DataGridViewTextBoxColumn cXS_CPS;
        private System.Windows.Forms.DataGridViewTextBoxColumn cSUM;
        private System.Windows.Forms.DataGridViewTextBoxColumn cM_HJ;
        private System.Windows.Forms.DataGridViewTextBoxColumn cM_CHJ;
        private System.Windows.Forms.DataGridViewTextBoxColumn cMONEY;
        private System.Windows.Forms.DataGridViewTextBoxColumn cSXJ;
        private System.Windows.Forms.DataGridViewTextBoxColumn cSXY;
        private System.Windows.Forms.DataGridViewTextBoxColumn cSDJ;
        private System.Windows.Forms.DataGridViewTextBoxColumn cSCZ;
        private System.Windows.Forms.DataGridViewTextBoxColumn cSZS;
        private System.Windows.Forms.DataGridViewTextBoxColumn cSQK;
        private System.Windows.Forms.DataGridViewTextBoxColumn cMDATE;
        private System.Windows.Forms.DataGridViewLinkColumn cPerm;
        private System.Windows.Forms.DataGridViewLinkColumn cColor;

        /// <summary>
        /// The layout InitializeComponent reads from no resources (its resources hold the texts):
        /// the query bar on top (the query type and value, the dates,
        /// 查询; the value's caption in the panel's text colour), the grid with the pager below it;
        /// the member's ID column hidden, the amounts and the date formatted.
        /// </summary>
        private void LayoutControls()
        {
            this.SuspendLayout();
            this.AutoSize = false;
            this.ClientSize = new System.Drawing.Size(1100, 560);
            this.panel2.AutoSize = false;
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.AutoSize = false;
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Size = new System.Drawing.Size(1100, 40);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(4, 4);
            this.pValue.Size = new System.Drawing.Size(330, 30);
            this.cmbType.Location = new System.Drawing.Point(3, 4);
            this.cmbType.Size = new System.Drawing.Size(100, 21);
            this.lbValue.AutoSize = true;
            this.lbValue.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbValue.Location = new System.Drawing.Point(108, 8);
            this.tbValue.Location = new System.Drawing.Point(215, 4);
            this.tbValue.Size = new System.Drawing.Size(108, 21);
            this.pDate.Size = new System.Drawing.Size(290, 30);
            this.lbDate1.AutoSize = true;
            this.lbDate1.Location = new System.Drawing.Point(3, 8);
            this.dtpBegin.Location = new System.Drawing.Point(38, 4);
            this.dtpBegin.Size = new System.Drawing.Size(110, 21);
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(152, 8);
            this.dtpEnd.Location = new System.Drawing.Point(172, 4);
            this.dtpEnd.Size = new System.Drawing.Size(110, 21);
            this.btnQry.Location = new System.Drawing.Point(650, 7);
            this.btnQry.Size = new System.Drawing.Size(70, 26);
            this.dgDatas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgDatas.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.None;
            this.dgDatas.RowHeadersVisible = false;
            this.cKH.Visible = false;
            this.cID.Width = 110;
            this.cDNO.Width = 45;
            this.cSDNO.Width = 55;
            this.cKH_TYPE.Width = 70;
            this.cCARDNO.Width = 80;
            this.cKH_NAME.Width = 60;
            this.cKH_TEL.Width = 95;
            this.cXS_CPS.Width = 130;
            this.cSUM.Width = 40;
            this.cMDATE.Width = 120;
            this.cMDATE.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm";
            foreach (System.Windows.Forms.DataGridViewColumn column in new System.Windows.Forms.DataGridViewColumn[] {
                this.cM_HJ, this.cM_CHJ, this.cMONEY, this.cSXJ, this.cSXY, this.cSDJ, this.cSCZ, this.cSZS, this.cSQK })
            {
                column.Width = 60;
                column.DefaultCellStyle.Format = "N2";
            }
            this.cPerm.Width = 65;
            this.cColor.Width = 65;
            // Mono draws no column text in a link column (UseColumnTextForLinkValue): each bound
            // row's link cells are given it as their value.
            this.dgDatas.DataBindingComplete += delegate
            {
                foreach (System.Windows.Forms.DataGridViewRow row in this.dgDatas.Rows)
                {
                    row.Cells[this.cPerm.Index].Value = this.cPerm.Text;
                    row.Cells[this.cColor.Index].Value = this.cColor.Text;
                }
            };
            this.ResumeLayout(false);
        }
    }
}
