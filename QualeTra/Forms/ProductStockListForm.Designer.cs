namespace QualeTra.Forms
{
    partial class ProductStockListForm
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

        private System.Windows.Forms.DataGridViewTextBoxColumn Column(string name, string property, string caption, int width, bool number)
        {
            System.Windows.Forms.DataGridViewTextBoxColumn col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            col.Name = name;
            col.DataPropertyName = property;
            col.HeaderText = caption;
            col.Width = width;
            col.ReadOnly = true;
            if (number)
            {
                col.DefaultCellStyle.Format = "0.##";
                col.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            }
            return col;
        }

        private void InitializeComponent()
        {
            this.tsTool = new System.Windows.Forms.ToolStrip();
            this.tsbExit = new System.Windows.Forms.ToolStripButton();
            this.pnlQry = new WelteLor.Controls.JYPanel();
            this.lbBegin = new System.Windows.Forms.Label();
            this.dtpBegin = new System.Windows.Forms.DateTimePicker();
            this.lbEnd = new System.Windows.Forms.Label();
            this.dtpEnd = new System.Windows.Forms.DateTimePicker();
            this.gbtnQry = new WelteLor.Controls.JY1Button();
            this.dgDatas = new WelteLor.Controls.JYDataGridView();
            this.tsTool.SuspendLayout();
            this.pnlQry.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgDatas)).BeginInit();
            this.SuspendLayout();
            // 
            // tsTool
            // 
            this.tsTool.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsTool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.tsbExit });
            this.tsTool.Name = "tsTool";
            this.tsTool.TabIndex = 0;
            // 
            // tsbExit
            // 
            this.tsbExit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbExit.Name = "tsbExit";
            this.tsbExit.Text = "退出";
            this.tsbExit.Click += new System.EventHandler(this.tsbExit_Click);
            // 
            // pnlQry
            // 
            this.pnlQry.Controls.Add(this.lbBegin);
            this.pnlQry.Controls.Add(this.dtpBegin);
            this.pnlQry.Controls.Add(this.lbEnd);
            this.pnlQry.Controls.Add(this.dtpEnd);
            this.pnlQry.Controls.Add(this.gbtnQry);
            this.pnlQry.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlQry.Name = "pnlQry";
            this.pnlQry.Size = new System.Drawing.Size(900, 40);
            this.pnlQry.TabIndex = 1;
            // 
            // lbBegin
            // 
            this.lbBegin.AutoSize = true;
            this.lbBegin.Location = new System.Drawing.Point(12, 13);
            this.lbBegin.Name = "lbBegin";
            this.lbBegin.Text = "开始日期:";
            // 
            // dtpBegin
            // 
            this.dtpBegin.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpBegin.CustomFormat = "yyyy-MM-dd";
            this.dtpBegin.Location = new System.Drawing.Point(80, 9);
            this.dtpBegin.Name = "dtpBegin";
            this.dtpBegin.Size = new System.Drawing.Size(120, 21);
            this.dtpBegin.TabIndex = 0;
            // 
            // lbEnd
            // 
            this.lbEnd.AutoSize = true;
            this.lbEnd.Location = new System.Drawing.Point(220, 13);
            this.lbEnd.Name = "lbEnd";
            this.lbEnd.Text = "结束日期:";
            // 
            // dtpEnd
            // 
            this.dtpEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpEnd.CustomFormat = "yyyy-MM-dd";
            this.dtpEnd.Location = new System.Drawing.Point(288, 9);
            this.dtpEnd.Name = "dtpEnd";
            this.dtpEnd.Size = new System.Drawing.Size(120, 21);
            this.dtpEnd.TabIndex = 1;
            // 
            // gbtnQry
            // 
            this.gbtnQry.Location = new System.Drawing.Point(430, 6);
            this.gbtnQry.Name = "gbtnQry";
            this.gbtnQry.Size = new System.Drawing.Size(80, 28);
            this.gbtnQry.TabIndex = 2;
            this.gbtnQry.Text = "查询";
            this.gbtnQry.Click += new System.EventHandler(this.gbtnQry_Click);
            // 
            // dgDatas
            // 
            this.dgDatas.AllowUserToAddRows = false;
            this.dgDatas.AllowUserToDeleteRows = false;
            this.dgDatas.AutoGenerateColumns = false;
            this.dgDatas.BackgroundColor = System.Drawing.Color.White;
            this.dgDatas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            Column("cBM", "BM", "编码", 80, false),
            Column("cNAME", "NAME", "名称", 150, false),
            Column("cDW", "DW", "单位", 60, false),
            Column("cQTY_BEGIN", "QTY_BEGIN", "期初库存", 80, true),
            Column("cQTY_IN", "QTY_IN", "入库", 70, true),
            Column("cQTY_OUT", "QTY_OUT", "出库", 70, true),
            Column("cQTY_CHECK", "QTY_CHECK", "盘盈亏", 70, true),
            Column("cQTY_OTHER", "QTY_OTHER", "其他", 70, true),
            Column("cQTY_END", "QTY_END", "期末库存", 80, true),
            Column("cFKCXX", "FKCXX", "库存下限", 80, true)});
            this.dgDatas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgDatas.Name = "dgDatas";
            this.dgDatas.ReadOnly = true;
            this.dgDatas.RowHeadersVisible = false;
            this.dgDatas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgDatas.TabIndex = 2;
            // 
            // ProductStockListForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 520);
            this.Controls.Add(this.dgDatas);
            this.Controls.Add(this.pnlQry);
            this.Controls.Add(this.tsTool);
            this.Name = "ProductStockListForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "盘点入出";
            this.tsTool.ResumeLayout(false);
            this.tsTool.PerformLayout();
            this.pnlQry.ResumeLayout(false);
            this.pnlQry.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgDatas)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStrip tsTool;
        private System.Windows.Forms.ToolStripButton tsbExit;
        private WelteLor.Controls.JYPanel pnlQry;
        private System.Windows.Forms.Label lbBegin;
        private System.Windows.Forms.DateTimePicker dtpBegin;
        private System.Windows.Forms.Label lbEnd;
        private System.Windows.Forms.DateTimePicker dtpEnd;
        private WelteLor.Controls.JY1Button gbtnQry;
        private WelteLor.Controls.JYDataGridView dgDatas;
    }
}
