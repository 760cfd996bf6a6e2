namespace QualeTra.Forms
{
    partial class ReVisitListForm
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
            this.tabMain = new System.Windows.Forms.TabControl();
            this.tpDue = new System.Windows.Forms.TabPage();
            this.dgDue = new WelteLor.Controls.JYDataGridView();
            this.cID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cHF_DATE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cCARDNO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cKH_NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cMOB = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cSRV_NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cCONTENT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cYG_NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cTIMES = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tpDone = new System.Windows.Forms.TabPage();
            this.dgDone = new WelteLor.Controls.JYDataGridView();
            this.dID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dHF_DATE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dCARDNO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dKH_NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dMOB = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dSRV_NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dCONTENT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dYG_NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dTIMES = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tpLog = new System.Windows.Forms.TabPage();
            this.dgLog = new WelteLor.Controls.JYDataGridView();
            this.lID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lKH_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lLOG_TIME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lCARDNO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lKH_NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lRESULT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lCONTENT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lYG_NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lNEXT_DATE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lCREATE_BY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlQry = new WelteLor.Controls.JYPanel();
            this.lbBegin = new WelteLor.Controls.JYLable();
            this.dtpBegin = new WelteLor.Controls.JYDateTimePicker();
            this.lbTo = new WelteLor.Controls.JYLable();
            this.dtpEnd = new WelteLor.Controls.JYDateTimePicker();
            this.lbKey = new WelteLor.Controls.JYLable();
            this.tbKey = new System.Windows.Forms.TextBox();
            this.gbtnQry = new WelteLor.Controls.JY1Button();
            this.lbNote = new WelteLor.Controls.JYLable();
            this.tsTool = new System.Windows.Forms.ToolStrip();
            this.tsbAdd = new System.Windows.Forms.ToolStripButton();
            this.tsbLog = new System.Windows.Forms.ToolStripButton();
            this.tsbHistory = new System.Windows.Forms.ToolStripButton();
            this.tsbExit = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgDue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgDone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgLog)).BeginInit();
            this.tabMain.SuspendLayout();
            this.tpDue.SuspendLayout();
            this.tpDone.SuspendLayout();
            this.tpLog.SuspendLayout();
            this.pnlQry.SuspendLayout();
            this.tsTool.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabMain
            // 
            this.tabMain.Name = "tabMain";
            this.tabMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabMain.SelectedIndexChanged += new System.EventHandler(this.tabMain_SelectedIndexChanged);
            this.tabMain.Controls.Add(this.tpDue);
            this.tabMain.Controls.Add(this.tpDone);
            this.tabMain.Controls.Add(this.tpLog);
            // 
            // tpDue
            // 
            this.tpDue.Name = "tpDue";
            this.tpDue.Text = "待回访";
            this.tpDue.Controls.Add(this.dgDue);
            // 
            // dgDue
            // 
            this.dgDue.Name = "dgDue";
            this.dgDue.AllowUserToAddRows = false;
            this.dgDue.AllowUserToDeleteRows = false;
            this.dgDue.ReadOnly = true;
            this.dgDue.MultiSelect = false;
            this.dgDue.RowHeadersVisible = false;
            this.dgDue.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgDue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgDue.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgDue_CellDoubleClick);
            this.dgDue.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.cID, this.cHF_DATE, this.cCARDNO, this.cKH_NAME, this.cMOB, this.cSRV_NAME, this.cCONTENT, this.cYG_NAME, this.cTIMES });
            // 
            // cID
            // 
            this.cID.Name = "cID";
            this.cID.DataPropertyName = "ID";
            this.cID.HeaderText = "ID";
            this.cID.Visible = false;
            // 
            // cHF_DATE
            // 
            this.cHF_DATE.Name = "cHF_DATE";
            this.cHF_DATE.DataPropertyName = "HF_DATE";
            this.cHF_DATE.HeaderText = "回访日期";
            this.cHF_DATE.Width = 90;
            this.cHF_DATE.DefaultCellStyle.Format = "yyyy-MM-dd";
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
            // cSRV_NAME
            // 
            this.cSRV_NAME.Name = "cSRV_NAME";
            this.cSRV_NAME.DataPropertyName = "SRV_NAME";
            this.cSRV_NAME.HeaderText = "项目";
            this.cSRV_NAME.Width = 100;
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
            // cTIMES
            // 
            this.cTIMES.Name = "cTIMES";
            this.cTIMES.DataPropertyName = "TIMES";
            this.cTIMES.HeaderText = "已回访";
            this.cTIMES.Width = 60;
            // 
            // tpDone
            // 
            this.tpDone.Name = "tpDone";
            this.tpDone.Text = "已回访";
            this.tpDone.Controls.Add(this.dgDone);
            // 
            // dgDone
            // 
            this.dgDone.Name = "dgDone";
            this.dgDone.AllowUserToAddRows = false;
            this.dgDone.AllowUserToDeleteRows = false;
            this.dgDone.ReadOnly = true;
            this.dgDone.MultiSelect = false;
            this.dgDone.RowHeadersVisible = false;
            this.dgDone.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgDone.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgDone.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.dID, this.dHF_DATE, this.dCARDNO, this.dKH_NAME, this.dMOB, this.dSRV_NAME, this.dCONTENT, this.dYG_NAME, this.dTIMES });
            // 
            // dID
            // 
            this.dID.Name = "dID";
            this.dID.DataPropertyName = "ID";
            this.dID.HeaderText = "ID";
            this.dID.Visible = false;
            // 
            // dHF_DATE
            // 
            this.dHF_DATE.Name = "dHF_DATE";
            this.dHF_DATE.DataPropertyName = "HF_DATE";
            this.dHF_DATE.HeaderText = "回访日期";
            this.dHF_DATE.Width = 90;
            this.dHF_DATE.DefaultCellStyle.Format = "yyyy-MM-dd";
            // 
            // dCARDNO
            // 
            this.dCARDNO.Name = "dCARDNO";
            this.dCARDNO.DataPropertyName = "CARDNO";
            this.dCARDNO.HeaderText = "卡号";
            this.dCARDNO.Width = 90;
            // 
            // dKH_NAME
            // 
            this.dKH_NAME.Name = "dKH_NAME";
            this.dKH_NAME.DataPropertyName = "KH_NAME";
            this.dKH_NAME.HeaderText = "会员";
            this.dKH_NAME.Width = 80;
            // 
            // dMOB
            // 
            this.dMOB.Name = "dMOB";
            this.dMOB.DataPropertyName = "MOB";
            this.dMOB.HeaderText = "电话";
            this.dMOB.Width = 100;
            // 
            // dSRV_NAME
            // 
            this.dSRV_NAME.Name = "dSRV_NAME";
            this.dSRV_NAME.DataPropertyName = "SRV_NAME";
            this.dSRV_NAME.HeaderText = "项目";
            this.dSRV_NAME.Width = 100;
            // 
            // dCONTENT
            // 
            this.dCONTENT.Name = "dCONTENT";
            this.dCONTENT.DataPropertyName = "CONTENT";
            this.dCONTENT.HeaderText = "回访内容";
            this.dCONTENT.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            // 
            // dYG_NAME
            // 
            this.dYG_NAME.Name = "dYG_NAME";
            this.dYG_NAME.DataPropertyName = "YG_NAME";
            this.dYG_NAME.HeaderText = "回访员工";
            this.dYG_NAME.Width = 80;
            // 
            // dTIMES
            // 
            this.dTIMES.Name = "dTIMES";
            this.dTIMES.DataPropertyName = "TIMES";
            this.dTIMES.HeaderText = "回访次数";
            this.dTIMES.Width = 60;
            // 
            // tpLog
            // 
            this.tpLog.Name = "tpLog";
            this.tpLog.Text = "回访日志";
            this.tpLog.Controls.Add(this.dgLog);
            // 
            // dgLog
            // 
            this.dgLog.Name = "dgLog";
            this.dgLog.AllowUserToAddRows = false;
            this.dgLog.AllowUserToDeleteRows = false;
            this.dgLog.ReadOnly = true;
            this.dgLog.MultiSelect = false;
            this.dgLog.RowHeadersVisible = false;
            this.dgLog.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgLog.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.lID, this.lKH_ID, this.lLOG_TIME, this.lCARDNO, this.lKH_NAME, this.lRESULT, this.lCONTENT, this.lYG_NAME, this.lNEXT_DATE, this.lCREATE_BY });
            // 
            // lID
            // 
            this.lID.Name = "lID";
            this.lID.DataPropertyName = "ID";
            this.lID.HeaderText = "ID";
            this.lID.Visible = false;
            // 
            // lKH_ID
            // 
            this.lKH_ID.Name = "lKH_ID";
            this.lKH_ID.DataPropertyName = "KH_ID";
            this.lKH_ID.HeaderText = "KH_ID";
            this.lKH_ID.Visible = false;
            // 
            // lLOG_TIME
            // 
            this.lLOG_TIME.Name = "lLOG_TIME";
            this.lLOG_TIME.DataPropertyName = "LOG_TIME";
            this.lLOG_TIME.HeaderText = "回访时间";
            this.lLOG_TIME.Width = 120;
            this.lLOG_TIME.DefaultCellStyle.Format = "yyyy-MM-dd HH:mm";
            // 
            // lCARDNO
            // 
            this.lCARDNO.Name = "lCARDNO";
            this.lCARDNO.DataPropertyName = "CARDNO";
            this.lCARDNO.HeaderText = "卡号";
            this.lCARDNO.Width = 90;
            // 
            // lKH_NAME
            // 
            this.lKH_NAME.Name = "lKH_NAME";
            this.lKH_NAME.DataPropertyName = "KH_NAME";
            this.lKH_NAME.HeaderText = "会员";
            this.lKH_NAME.Width = 80;
            // 
            // lRESULT
            // 
            this.lRESULT.Name = "lRESULT";
            this.lRESULT.DataPropertyName = "RESULT";
            this.lRESULT.HeaderText = "结果";
            this.lRESULT.Width = 60;
            // 
            // lCONTENT
            // 
            this.lCONTENT.Name = "lCONTENT";
            this.lCONTENT.DataPropertyName = "CONTENT";
            this.lCONTENT.HeaderText = "回访内容";
            this.lCONTENT.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            // 
            // lYG_NAME
            // 
            this.lYG_NAME.Name = "lYG_NAME";
            this.lYG_NAME.DataPropertyName = "YG_NAME";
            this.lYG_NAME.HeaderText = "回访员工";
            this.lYG_NAME.Width = 80;
            // 
            // lNEXT_DATE
            // 
            this.lNEXT_DATE.Name = "lNEXT_DATE";
            this.lNEXT_DATE.DataPropertyName = "NEXT_DATE";
            this.lNEXT_DATE.HeaderText = "下次回访";
            this.lNEXT_DATE.Width = 90;
            this.lNEXT_DATE.DefaultCellStyle.Format = "yyyy-MM-dd";
            // 
            // lCREATE_BY
            // 
            this.lCREATE_BY.Name = "lCREATE_BY";
            this.lCREATE_BY.DataPropertyName = "CREATE_BY";
            this.lCREATE_BY.HeaderText = "记录人";
            this.lCREATE_BY.Width = 70;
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
            this.pnlQry.Controls.Add(this.lbNote);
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
            this.lbKey.Size = new System.Drawing.Size(100, 20);
            this.lbKey.Text = "卡号/姓名/电话:";
            // 
            // tbKey
            // 
            this.tbKey.Name = "tbKey";
            this.tbKey.Location = new System.Drawing.Point(412, 7);
            this.tbKey.Size = new System.Drawing.Size(120, 21);
            this.tbKey.TabIndex = 2;
            this.tbKey.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbKey_KeyPress);
            // 
            // gbtnQry
            // 
            this.gbtnQry.Name = "gbtnQry";
            this.gbtnQry.Location = new System.Drawing.Point(545, 5);
            this.gbtnQry.Size = new System.Drawing.Size(70, 26);
            this.gbtnQry.TabIndex = 3;
            this.gbtnQry.Text = "查询";
            this.gbtnQry.Click += new System.EventHandler(this.gbtnQry_Click);
            // 
            // lbNote
            // 
            this.lbNote.Name = "lbNote";
            this.lbNote.Location = new System.Drawing.Point(630, 10);
            this.lbNote.Size = new System.Drawing.Size(220, 20);
            this.lbNote.Text = "(待回访:到结束日期为止未回访的)";
            // 
            // tsTool
            // 
            this.tsTool.Name = "tsTool";
            this.tsTool.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsTool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.tsbAdd, this.tsbLog, this.tsbHistory, this.tsbExit });
            // 
            // tsbAdd
            // 
            this.tsbAdd.Name = "tsbAdd";
            this.tsbAdd.Text = "安排回访";
            this.tsbAdd.Click += new System.EventHandler(this.tsbAdd_Click);
            // 
            // tsbLog
            // 
            this.tsbLog.Name = "tsbLog";
            this.tsbLog.Text = "记录回访";
            this.tsbLog.Click += new System.EventHandler(this.tsbLog_Click);
            // 
            // tsbHistory
            // 
            this.tsbHistory.Name = "tsbHistory";
            this.tsbHistory.Text = "会员回访记录";
            this.tsbHistory.Click += new System.EventHandler(this.tsbHistory_Click);
            // 
            // tsbExit
            // 
            this.tsbExit.Name = "tsbExit";
            this.tsbExit.Text = "退出";
            this.tsbExit.Click += new System.EventHandler(this.tsbExit_Click);
            // 
            // ReVisitListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(920, 500);
            this.Controls.Add(this.tabMain);
            this.Controls.Add(this.pnlQry);
            this.Controls.Add(this.tsTool);
            this.Name = "ReVisitListForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "预约回访";
            this.Shown += new System.EventHandler(this.ReVisitListForm_Shown);
            this.tsTool.ResumeLayout(false);
            this.pnlQry.ResumeLayout(false);
            this.tpLog.ResumeLayout(false);
            this.tpDone.ResumeLayout(false);
            this.tpDue.ResumeLayout(false);
            this.tabMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgDue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgDone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgLog)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TabControl tabMain;
        private System.Windows.Forms.TabPage tpDue;
        private WelteLor.Controls.JYDataGridView dgDue;
        private System.Windows.Forms.DataGridViewTextBoxColumn cID;
        private System.Windows.Forms.DataGridViewTextBoxColumn cHF_DATE;
        private System.Windows.Forms.DataGridViewTextBoxColumn cCARDNO;
        private System.Windows.Forms.DataGridViewTextBoxColumn cKH_NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn cMOB;
        private System.Windows.Forms.DataGridViewTextBoxColumn cSRV_NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn cCONTENT;
        private System.Windows.Forms.DataGridViewTextBoxColumn cYG_NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn cTIMES;
        private System.Windows.Forms.TabPage tpDone;
        private WelteLor.Controls.JYDataGridView dgDone;
        private System.Windows.Forms.DataGridViewTextBoxColumn dID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dHF_DATE;
        private System.Windows.Forms.DataGridViewTextBoxColumn dCARDNO;
        private System.Windows.Forms.DataGridViewTextBoxColumn dKH_NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn dMOB;
        private System.Windows.Forms.DataGridViewTextBoxColumn dSRV_NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn dCONTENT;
        private System.Windows.Forms.DataGridViewTextBoxColumn dYG_NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn dTIMES;
        private System.Windows.Forms.TabPage tpLog;
        private WelteLor.Controls.JYDataGridView dgLog;
        private System.Windows.Forms.DataGridViewTextBoxColumn lID;
        private System.Windows.Forms.DataGridViewTextBoxColumn lKH_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn lLOG_TIME;
        private System.Windows.Forms.DataGridViewTextBoxColumn lCARDNO;
        private System.Windows.Forms.DataGridViewTextBoxColumn lKH_NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn lRESULT;
        private System.Windows.Forms.DataGridViewTextBoxColumn lCONTENT;
        private System.Windows.Forms.DataGridViewTextBoxColumn lYG_NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn lNEXT_DATE;
        private System.Windows.Forms.DataGridViewTextBoxColumn lCREATE_BY;
        private WelteLor.Controls.JYPanel pnlQry;
        private WelteLor.Controls.JYLable lbBegin;
        private WelteLor.Controls.JYDateTimePicker dtpBegin;
        private WelteLor.Controls.JYLable lbTo;
        private WelteLor.Controls.JYDateTimePicker dtpEnd;
        private WelteLor.Controls.JYLable lbKey;
        private System.Windows.Forms.TextBox tbKey;
        private WelteLor.Controls.JY1Button gbtnQry;
        private WelteLor.Controls.JYLable lbNote;
        private System.Windows.Forms.ToolStrip tsTool;
        private System.Windows.Forms.ToolStripButton tsbAdd;
        private System.Windows.Forms.ToolStripButton tsbLog;
        private System.Windows.Forms.ToolStripButton tsbHistory;
        private System.Windows.Forms.ToolStripButton tsbExit;
    }
}
