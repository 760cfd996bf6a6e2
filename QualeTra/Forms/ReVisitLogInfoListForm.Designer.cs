namespace QualeTra.Forms
{
    partial class ReVisitLogInfoListForm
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
            this.cLOG_TIME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cRESULT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cCONTENT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cYG_NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cNEXT_DATE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cCREATE_BY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tsTool = new System.Windows.Forms.ToolStrip();
            this.tsbAdd = new System.Windows.Forms.ToolStripButton();
            this.tsbExit = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgDatas)).BeginInit();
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
            this.dgDatas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.cID, this.cLOG_TIME, this.cRESULT, this.cCONTENT, this.cYG_NAME, this.cNEXT_DATE, this.cCREATE_BY });
            // 
            // cID
            // 
            this.cID.Name = "cID";
            this.cID.DataPropertyName = "ID";
            this.cID.HeaderText = "ID";
            this.cID.Visible = false;
            // 
            // cLOG_TIME
            // 
            this.cLOG_TIME.Name = "cLOG_TIME";
            this.cLOG_TIME.DataPropertyName = "LOG_TIME";
            this.cLOG_TIME.HeaderText = "回访时间";
            this.cLOG_TIME.Width = 120;
            this.cLOG_TIME.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm";
            // 
            // cRESULT
            // 
            this.cRESULT.Name = "cRESULT";
            this.cRESULT.DataPropertyName = "RESULT";
            this.cRESULT.HeaderText = "结果";
            this.cRESULT.Width = 60;
            // 
            // cCONTENT
            // 
            this.cCONTENT.Name = "cCONTENT";
            this.cCONTENT.DataPropertyName = "CONTENT";
            this.cCONTENT.HeaderText = "回访内容";
            this.cCONTENT.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            // 
            // cYG_NAME
            // 
            this.cYG_NAME.Name = "cYG_NAME";
            this.cYG_NAME.DataPropertyName = "YG_NAME";
            this.cYG_NAME.HeaderText = "回访员工";
            this.cYG_NAME.Width = 80;
            // 
            // cNEXT_DATE
            // 
            this.cNEXT_DATE.Name = "cNEXT_DATE";
            this.cNEXT_DATE.DataPropertyName = "NEXT_DATE";
            this.cNEXT_DATE.HeaderText = "下次回访";
            this.cNEXT_DATE.Width = 90;
            this.cNEXT_DATE.DefaultCellStyle.Format = "yyyy-MM-dd";
            // 
            // cCREATE_BY
            // 
            this.cCREATE_BY.Name = "cCREATE_BY";
            this.cCREATE_BY.DataPropertyName = "CREATE_BY";
            this.cCREATE_BY.HeaderText = "记录人";
            this.cCREATE_BY.Width = 70;
            // 
            // tsTool
            // 
            this.tsTool.Name = "tsTool";
            this.tsTool.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsTool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.tsbAdd, this.tsbExit });
            // 
            // tsbAdd
            // 
            this.tsbAdd.Name = "tsbAdd";
            this.tsbAdd.Text = "记录回访";
            this.tsbAdd.Click += new System.EventHandler(this.tsbAdd_Click);
            // 
            // tsbExit
            // 
            this.tsbExit.Name = "tsbExit";
            this.tsbExit.Text = "退出";
            this.tsbExit.Click += new System.EventHandler(this.tsbExit_Click);
            // 
            // ReVisitLogInfoListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 400);
            this.Controls.Add(this.dgDatas);
            this.Controls.Add(this.tsTool);
            this.Name = "ReVisitLogInfoListForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "会员回访记录";
            this.Shown += new System.EventHandler(this.ReVisitLogInfoListForm_Shown);
            this.tsTool.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgDatas)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private WelteLor.Controls.JYDataGridView dgDatas;
        private System.Windows.Forms.DataGridViewTextBoxColumn cID;
        private System.Windows.Forms.DataGridViewTextBoxColumn cLOG_TIME;
        private System.Windows.Forms.DataGridViewTextBoxColumn cRESULT;
        private System.Windows.Forms.DataGridViewTextBoxColumn cCONTENT;
        private System.Windows.Forms.DataGridViewTextBoxColumn cYG_NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn cNEXT_DATE;
        private System.Windows.Forms.DataGridViewTextBoxColumn cCREATE_BY;
        private System.Windows.Forms.ToolStrip tsTool;
        private System.Windows.Forms.ToolStripButton tsbAdd;
        private System.Windows.Forms.ToolStripButton tsbExit;
    }
}
