namespace QualeTra.Forms
{
    partial class OtherRegisterListForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ToolStrip tsTool;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ToolStripButton tsbDel;
        private System.Windows.Forms.ToolStripButton tsbEdit;
        private System.Windows.Forms.ToolStripButton tsbAdd;
        private System.Windows.Forms.ToolStripButton tsbExit;
        private PageTurn ptPageInfo;
        private System.Windows.Forms.CheckBox cbCheckAll;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.DateTimePicker dtpEnd;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dtpBegin;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridView dgDatas;
        private WelteLor.Controls.JY1Button btnQry;
        private System.Windows.Forms.DataGridViewTextBoxColumn cID;
        private System.Windows.Forms.DataGridViewCheckBoxColumn cChecked;
        private System.Windows.Forms.DataGridViewTextBoxColumn cName;
        private System.Windows.Forms.DataGridViewTextBoxColumn cLB;
        private System.Windows.Forms.DataGridViewTextBoxColumn cSZ_MONEY;
        private System.Windows.Forms.DataGridViewTextBoxColumn cMD;
        private System.Windows.Forms.DataGridViewTextBoxColumn cOPT_MAN;
        private System.Windows.Forms.DataGridViewTextBoxColumn cSM;
        private System.Windows.Forms.DataGridViewTextBoxColumn cRowNumber;
    }
}
