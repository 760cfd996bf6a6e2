namespace QualeTra.Forms
{
    partial class HyDebtAndRepayListForm
    {
        private System.ComponentModel.IContainer components;
        private QualeTra.Controls.TabControlEx.TabControlEx tceDebtAndRepay;
        private System.Windows.Forms.TabPage tpDebt;
        private System.Windows.Forms.TabPage tpRepay;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox tbCardNoDebt;
        private System.Windows.Forms.Label label1;
        private WelteLor.Controls.JY1Button btnQryDebt;
        private myMultiColHeaderDgv.MultiColHeaderDgv dgDebtInfo;
        private System.Windows.Forms.Label label2;
        private PageTurn ptPageInfoDebt;
        private System.Windows.Forms.Panel panel2;
        private WelteLor.Controls.JY1Button btnQryRepay;
        private System.Windows.Forms.TextBox tbCardNoRepay;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker dtpBegin;
        private System.Windows.Forms.DateTimePicker dtpEnd;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.CheckBox cbDeled;
        private WelteLor.Controls.JY1Button btnEditDate;
        private System.Windows.Forms.CheckBox cbAll;
        private PageTurn ptPageInfoRepay;
        private myMultiColHeaderDgv.MultiColHeaderDgv dgRepayInfo;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsbUndo;
        private System.Windows.Forms.ToolStripButton tsbDel;
        private System.Windows.Forms.ToolStripButton tsbPrintDoc;
        private System.Windows.Forms.ToolStripButton tsbPrintPerformance;
        private System.Windows.Forms.Label lbSum;
        private System.Windows.Forms.ToolStripButton tsbEdit;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton tsbCheckOK;
        private System.Windows.Forms.ToolStripButton tsbUnChecked;
        private System.Windows.Forms.DataGridViewTextBoxColumn cRepayID;
        private System.Windows.Forms.DataGridViewTextBoxColumn cRepayHRID;
        private System.Windows.Forms.DataGridViewTextBoxColumn cRepayHASCARD;
        private System.Windows.Forms.DataGridViewTextBoxColumn cRepayISDEL;
        private System.Windows.Forms.DataGridViewCheckBoxColumn cRepaySelect;
        private System.Windows.Forms.DataGridViewTextBoxColumn cISSH;
        private System.Windows.Forms.DataGridViewTextBoxColumn cMembershipInfo;
        private System.Windows.Forms.DataGridViewTextBoxColumn cRepayCARDNO;
        private System.Windows.Forms.DataGridViewTextBoxColumn cRepayKH_NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn cRepayKH_TEL;
        private System.Windows.Forms.DataGridViewTextBoxColumn cSDNOINFO;
        private System.Windows.Forms.DataGridViewTextBoxColumn cRepaySDNO;
        private System.Windows.Forms.DataGridViewTextBoxColumn cRepayQK_TYPE;
        private System.Windows.Forms.DataGridViewTextBoxColumn cRepayKQM;
        private System.Windows.Forms.DataGridViewTextBoxColumn cRepayMONEYDETAIL;
        private System.Windows.Forms.DataGridViewTextBoxColumn cRepayMDATE;
        private System.Windows.Forms.DataGridViewTextBoxColumn cRepayPERFORMANCE;
        private System.Windows.Forms.DataGridViewTextBoxColumn cRepayOPT_MAN;
        private System.Windows.Forms.DataGridViewTextBoxColumn cRepayRowNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn cDebtID;
        private System.Windows.Forms.DataGridViewTextBoxColumn cDebtKH_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn cDebtCARDNO;
        private System.Windows.Forms.DataGridViewTextBoxColumn cDebtKH_NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn cDebtKH_TEL;
        private System.Windows.Forms.DataGridViewTextBoxColumn cDebtSDNO;
        private System.Windows.Forms.DataGridViewTextBoxColumn cDebtMDATE;
        private System.Windows.Forms.DataGridViewTextBoxColumn cDebtM_HJ;
        private System.Windows.Forms.DataGridViewTextBoxColumn cDebtSQK;
        private System.Windows.Forms.DataGridViewTextBoxColumn cDebtQK_TYPE;
        private System.Windows.Forms.DataGridViewTextBoxColumn cDebtQT;
        private System.Windows.Forms.DataGridViewTextBoxColumn cDebtOPT_MAN;
        private System.Windows.Forms.DataGridViewLinkColumn cDebtOpt;
        private System.Windows.Forms.DataGridViewTextBoxColumn cDebtRowNmber;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
