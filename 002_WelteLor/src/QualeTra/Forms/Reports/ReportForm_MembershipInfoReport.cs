/*
 * A Windows Forms window that shows one report. The caller supplies the report type and the report
 * name when it creates the window. The constructor keeps both values in fields and then runs the
 * data setup step. That means the setup step and every handler run after construction can read the
 * report type and name.
 */
using WelteLor.Common;
using WelteLor;
using System;
using System.ComponentModel ;
using System.Data ;
using System.Windows.Forms ;
using WelteLor.Controls;


namespace QualeTra.Forms.Reports
{
    public class ReportForm_MembershipInfoReport : Form
    {
        /// <summary>
        /// Report type passed in by the caller. The constructor sets it once, and no other code
        /// here assigns it.
        /// </summary>
        WelteLor.Common.ReportTypeEnum m_emReportType;
        /// <summary>
        /// Report name passed in by the caller and kept alongside the type. Like the type, it is
        /// assigned only in the constructor.
        /// </summary>
        string m_strReprotName;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.DataGridView dgDatas;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn14;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn15;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn16;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn17;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn18;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn13;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn12;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        private System.Windows.Forms.Panel pTop;
        private System.Windows.Forms.Panel pTopAndCenter;
        private System.Windows.Forms.Panel pBottom;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn19;
        private System.Windows.Forms.FlowLayoutPanel fQryType;
        private WelteLor.Controls.JY1Button btnQry;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbQryType;
        private System.Windows.Forms.ComboBox cmbType1;
        private System.Windows.Forms.Label lbType1;
        private System.Windows.Forms.TextBox tbValue;
        private System.Windows.Forms.Label lbValue;
        private System.Windows.Forms.FlowLayoutPanel fpQryDate;
        private System.Windows.Forms.Label lbEnd;
        private System.Windows.Forms.DateTimePicker dtpBegin;
        private System.Windows.Forms.DateTimePicker dtpEnd;
        private System.Windows.Forms.FlowLayoutPanel fpQryValue;
        private System.Windows.Forms.FlowLayoutPanel fpType1;
        private System.Windows.Forms.FlowLayoutPanel fpTypeAndValue;
        private PageTurn ptPageInfo;
        private WelteLor.Controls.JYLinkLable llExcelExport;
        private System.Windows.Forms.LinkLabel llPrint;
        private System.Windows.Forms.FlowLayoutPanel fpQryType;
        private System.Windows.Forms.ComboBox cmbCardType;
        private WelteLor.Controls.JYLinkLable llJCExcelExprot;

        /// <summary>
        /// The steps run in a fixed order: InitializeComponent, then LocalTranslate, then the two
        /// field assignments, and DataInit last. Because of this order, DataInit already sees both
        /// report fields set, while LocalTranslate runs before they hold the caller's values.
        /// </summary>
        public ReportForm_MembershipInfoReport(WelteLor.Common.ReportTypeEnum emReportType, string strReportName)
        {
            InitializeComponent();
            this.LocalTranslate ();
            this.m_emReportType = emReportType;
            this.m_strReprotName = strReportName;
            this.DataInit();
        }

        /// <summary>
        /// 数据初始化
        /// </summary>
        void DataInit()
        {
        }

        DataTable DataInit_GetBrahchAll()
        {
            return null;
        }


        /// <summary>
        /// 获取会员类型集合
        /// </summary>
        void DataInit_GetCardType(string strUFD)
        {
        }

        /// <summary>
        /// 查询按钮单击
        /// </summary>
        private void btnQry_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 导出EXCEL
        /// </summary>
        private void llExcelExport_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }

        /// <summary>
        /// 打印报表
        /// </summary>
        private void llPrint_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {

        }

        /// <summary>
        /// 打印报表
        /// </summary>
        private void PrintView(DataTable dtData)
        {
        }

        /// <summary>
        /// 数据查询
        /// </summary>
        void DataQry(QryType emQryType, int iPageNum = 1)
        {
        }

        /// <summary>
        /// 数据查询,根据指定查询语句
        /// </summary>
        /// <param name="emQryType">查询类型</param>
        void GetFromSQLWithPages(QryType emQryType, string strSelectList1, string strSelectList2, string strTableName,  string strSearch,
            string strHJList, string strOrder, int iPageNum)
        {
        }

        void ptPageInfo_PageTurnButton_LinkClicked(object sender, PageTurn.PageTurnButtonEventArgs e)
        {
        }

        private void cmbQryType_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        void ControlVisiableInit()
        {
        }

        private void cmbType1_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void llJCExcelExprot_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }

        /// <summary>
        /// The disposing argument is true when this is reached through Dispose() and false when it
        /// is reached from a finalizer, following the standard .NET dispose pattern.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
        }

        /// <summary>
        /// This is the constructor's first step, so it runs before translation and before the
        /// report type and name are stored.
        /// </summary>
        private void InitializeComponent()
        {
        }
    }
}
