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
    }
}
