/*
 * Shows wage and employee-attendance reports in a local RDLC report viewer, with query fields
 * above it. The constructor records the report type, builds the controls and fills the query-type
 * list. The query button calls DataQry. DataQry builds a filter string, fetches a DataSet for the
 * chosen date range and binds its first table to the shared template. It also caches the whole
 * DataSet in m_dsResult, which the subreport handler hooked up at Load reads to supply other
 * tables by subreport name.
 */
using System;
using System.Data;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;

using Microsoft.Reporting.WinForms;


using WelteLor.Common;

namespace QualeTra.Forms.Reports
{
    /// <summary>
    ///  仅针对本地可录入数据的报表(可录入报表)
    /// </summary>
    public class ReportForm_RDLC1 : Form
    {
        /// <summary>
        /// Selects the branch taken in DataInit and DataQry; None makes DataQry offer to close the
        /// form.
        /// </summary>
        private ReportTypeEnum m_emReportType = ReportTypeEnum.None;
        private string m_strReprotName = "";
        private bool bIsAutoQry = false;

        /// <summary>
        /// Last successful query result, kept so LocalReport_SubreportProcessing can reach tables
        /// beyond the first; null until a query returns tables.
        /// </summary>
        private DataSet m_dsResult = null;

        private System.ComponentModel.IContainer components = null;

        #region 功能代码
        public ReportForm_RDLC1(ReportTypeEnum emReportType, string strReportName)
		{
            m_emReportType = emReportType;
            // InitializeComponent must run before DataInit, because DataInit writes to controls it
            // creates.
            InitializeComponent();
            m_strReprotName = strReportName;

            //加载数据
            DataInit();
            // In the shown code this flag starts false and nothing sets it, so no query runs when
            // the form is built.
            if (bIsAutoQry)
            {
                //先默认使用模糊查询
                if (cmbQryType.Items.Count > 1)
                {
                    // Index 1 is used only when the list has at least two entries, so
                    // SelectedIndex is never set out of range.
                    cmbQryType.SelectedIndex = 1;
                }
                else
                {
                    cmbQryType.SelectedIndex = 0;
                }

                DataQry(QryType.FuzzyQry);
             
            }
		}

        #region 私有函数
        private void DataInit()
        {
            // The three supported report types share one initializer; any other type shows an
            // error and sets Abort as the dialog result.
            switch (m_emReportType)
            {
                case ReportTypeEnum.Wages_WagesReport:
                case ReportTypeEnum.EmployeeAttendance_AttendanceDetail:
                case ReportTypeEnum.EmployeeAttendance_AttendanceStatistics:
                    DataInit_WagesReport();
                    break;
                default:
                    MessageDialog.ShowErrorMessage("此报表没有有发现预先设定的数据初始化方法,请设定这个报表的数据初始化方法");
                    this.DialogResult = DialogResult.Abort;
                    break;
            }
        }
        private void DataInit_WagesReport()
        {
            lbType1.Text = "查询方向";
            cmbType1.Enabled = true;
            // The same two-item array becomes the source for both combo boxes, so cmbQryType
            // offers the same choices. Its Text is later matched against the default-where
            // dictionary in DataQry.
            cmbType1.DataSource = new string[] { "员工姓名", "员工编号" };
            cmbQryType.DataSource = cmbType1.DataSource;
            return;
        }

        /// <summary>
        /// The DataInit_Get helpers below share one pattern: fetch a DataSet, show an error and
        /// return null if it is null, otherwise return its first table.
        /// </summary>
        private DataTable DataInit_GetAllEmployee()
        {
            DataSet ds = SchemaParameter.clsParameterSchema.GetAllEmployee("");

            if (ds == null)
            {
                MessageDialog.ShowErrorMessage("获取员工信息失败！");
                return null;
            }

            return ds.Tables[0];
        }
        private DataTable DataInit_GetSrvOrProItem(string ItemType)
        {
            DataSet ds = SchemaParameter.clsParameterSchema.GetSrvOrProItemList("");
            if (ds == null)
            {
                MessageDialog.ShowErrorMessage("获取项目信息失败！");
                return null;
            }
            DataTable dt = ds.Tables[0];
            // Builds a DataTable filter expression, for example ItemType "A" gives ItemType='A'.
            // The matching rows are then copied into a new table.
            DataRow[] rows = dt.Select(string.Format("ItemType='{0}'",ItemType));

            dt = DataSetHelper.CopyrowToDatatable(rows);
            return dt;
        }
        private DataTable DataInit_GetBrahchAll()
        {
            DataSet ds = ShopParameter.clsShopSchema.GetListBranch();

            if (ds == null)
            {
                MessageDialog.ShowErrorMessage("获取分店信息失败！");
                return null;
            }

            return ds.Tables[0];
        }
        private DataTable DataInit_GetAllSupplier()
        {
            DataSet ds = ShopParameter.clsShopSchema.GetListSupplier();

            if (ds == null)
            {
                MessageDialog.ShowErrorMessage("获取供货商信息失败！");
                return null;
            }

            return ds.Tables[0];
        }
        private DataTable DataInit_AttendanceShift()
        {
            DataSet ds = SchemaParameter.clsParameterSchema.GetAttendanceShiftList("");

            if (ds == null)
            {
                MessageDialog.ShowErrorMessage("获取员工班次信息失败！");
                return null;
            }

            return ds.Tables[0];
        }
        private DataTable DataInit_GetOptMan()
        {

            DataSet ds = SchemaParameter.clsParameterSchema.GetOptMan();

            if (ds == null)
				{
                MessageDialog.ShowErrorMessage("获取操作员失败！");
                return null;
				}

            return ds.Tables[0];
        }
        #endregion

        #region 用户操作
        private void btnQry_Click(object sender, EventArgs e)
        {
            DataQry(QryType.FuzzyQry);
        }




        /// <summary>
        /// iPageNum is not read here. Each branch builds a where/order string from the selected
        /// query type and the trimmed search text. It then queries the dtpBegin to dtpEnd range and
        /// picks the data-source name that the template and the subreport handler expect.
        /// </summary>
        private void DataQry(QryType emQryType, int iPageNum = 1)
        {
            string sWhereAndOrderBy = "";
            string sReportName = "";
            ReportParameters cReportParameters = new ReportParameters();
            DataSet ds = new DataSet();
            switch (m_emReportType)
            {
                case ReportTypeEnum.None:
                    // Only a Yes answer sets Cancel. Either way the method returns without
                    // querying.
                    if (MessageDialog.ShowPromptMessage("没有初始化当前要查看的报表类型，请问你要退出吗？") == DialogResult.Yes)
                    {
                        this.DialogResult = DialogResult.Cancel;
                    }
                    return;
                case ReportTypeEnum.Wages_WagesReport:
                    // Keeps only the default-where entries whose value equals the displayed query
                    // type. For example, if cmbQryType shows 员工编号, only entries with that value
                    // are passed on.
                    sWhereAndOrderBy = cReportParameters.GetOrderBySqlAndWhereSql(ReportHelp.dicWagesReportDefaultWhere.Where(c => c.Value == cmbQryType.Text).ToDictionary(c => c.Key, c => c.Value), emQryType, tbQryValue.Text.Trim());
                    ds = SchemaParameter.clsParameterSchema.QryWagesDetailed(sWhereAndOrderBy, dtpBegin.Value, dtpEnd.Value);
                    sReportName = "WagesReport";
                    break;
                case ReportTypeEnum.EmployeeAttendance_AttendanceDetail:
                    sWhereAndOrderBy = cReportParameters.GetOrderBySqlAndWhereSql(ReportHelp.dicEmployeeAttendanceDefaultWhere(), emQryType, tbQryValue.Text.Trim());
                    ds = SchemaParameter.clsParameterSchema.QryEmployeeAttendance(sWhereAndOrderBy, dtpBegin.Value, dtpEnd.Value);
                    sReportName = "EmployeeAttendance";
                    break;
                case ReportTypeEnum.EmployeeAttendance_AttendanceStatistics:
                    sWhereAndOrderBy = cReportParameters.GetOrderBySqlAndWhereSql(ReportHelp.dicEmployeeAttendanceDefaultWhere(), emQryType, tbQryValue.Text.Trim());
                    ds = SchemaParameter.clsParameterSchema.QryEmployeeAttendance(sWhereAndOrderBy, dtpBegin.Value, dtpEnd.Value);
                    // Detail and statistics use the same attendance query and differ only in the
                    // data-source name bound to the template.
                    sReportName = "EmployeeAttendance4";
                    break;
                default:
                    MessageDialog.ShowErrorMessage("当前报表类型没有初始化报表，请与开发人员联系");
                    return;
            }

            //先检验返回结果
            if (ds == null || ds.Tables.Count == 0)
            {
                // A null DataSet or one without tables ends the query here, and the viewer keeps
                // whatever it showed before.
                MessageDialog.ShowErrorMessage("查询员工工资发生错误！");
            }
            else
            {
                try
                {
                    // Cached before rendering, because the subreport handler reads this field
                    // while the report is processed.
                    m_dsResult = ds;
                    this.rvData.Clear();
                    // Clearing first stops a data source from an earlier query staying alongside
                    // the new one.
                    this.rvData.LocalReport.DataSources.Clear();
                    ReportDataSource ds1 = new ReportDataSource(sReportName, ds.Tables[0]);
                    this.rvData.LocalReport.DataSources.Add(ds1);
                    this.rvData.SetDisplayMode(DisplayMode.PrintLayout);

                    // All three report types load this one template, so the data-source name set
                    // above is the only thing that tells them apart.
                    this.rvData.LocalReport.ReportPath = SoftBasic.AppStartPath + "\\Report\\ReportTemplate1.rdlc";
                    this.rvData.RefreshReport();
                }
                catch (Exception ex)
                {
                    // Rendering errors are caught and shown as a message, so a bad template or
                    // missing table does not end the form.
                    string aa = ex.ToString();
                    MessageDialog.ShowErrorMessage(ex.Message);
                }

            }
        }
        #endregion

        private void ReportForm_RDLC1_Load(object sender, EventArgs e)
        {
            // Hooked at Load so every later query's subreports are filled by the handler below.
            this.rvData.LocalReport.SubreportProcessing += LocalReport_SubreportProcessing;
        }

        /// <summary>
        /// Subreports are matched by ReportPath against the three data-source names used in
        /// DataQry. Each one is given a fixed table from the cached result: index 2 for wages, 4
        /// for attendance detail and 1 for statistics. The cached DataSet must therefore hold at
        /// least that many tables.
        /// </summary>
        void LocalReport_SubreportProcessing(object sender, SubreportProcessingEventArgs e)
        {
            SubreportProcessingEventArgs mSubreportProcessingEventArgs = e;
            // Before any successful query there is nothing to supply, so subreports get no data.
            if ( m_dsResult == null)
            {
                return;
            }
            if (string.Equals(mSubreportProcessingEventArgs.ReportPath, "WagesReport"))
            {
                mSubreportProcessingEventArgs.DataSources.Add(new ReportDataSource("WagesReport", m_dsResult.Tables[2]));
            }
            if (string.Equals(mSubreportProcessingEventArgs.ReportPath, "EmployeeAttendance"))
            {
                mSubreportProcessingEventArgs.DataSources.Add(new ReportDataSource("EmployeeAttendance", m_dsResult.Tables[4]));
            }
            if (string.Equals(mSubreportProcessingEventArgs.ReportPath, "EmployeeAttendance4"))
            {
                mSubreportProcessingEventArgs.DataSources.Add(new ReportDataSource("EmployeeAttendance4", m_dsResult.Tables[1]));
            }
        }
        #endregion

        #region 权限检查
        /// <summary>
        /// Returns true for every report type.
        /// </summary>
        public bool PowerCheck(ReportTypeEnum reportType = ReportTypeEnum.None)
        {
            return true;
        }
        #endregion

        #region 窗体设计器生成的代码
        protected override void Dispose(bool disposing)
        {
            // components holds only container-tracked items; the child controls are disposed
            // through base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Builds the query panel above the viewer. fQryType stacks the query button, query type,
        /// search text and date ranges top-down. rvData fills the rest of pTopAndCenter in local
        /// processing mode, and pBottom is docked beneath.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportForm_RDLC1));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle75 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle76 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle77 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle78 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle79 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pTop = new System.Windows.Forms.Panel();
            this.pTopAndCenter = new System.Windows.Forms.Panel();
            this.pBottom = new System.Windows.Forms.Panel();
            this.dataGridViewTextBoxColumn19 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fQryType = new System.Windows.Forms.FlowLayoutPanel();
            this.btnQry = new WelteLor.Controls.JY1Button();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbQryType = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tbQryValue = new System.Windows.Forms.TextBox();
            this.cmbType1 = new System.Windows.Forms.ComboBox();
            this.lbType1 = new System.Windows.Forms.Label();
            this.tbValue = new System.Windows.Forms.TextBox();
            this.lbValue = new System.Windows.Forms.Label();
            this.fpDate1 = new System.Windows.Forms.FlowLayoutPanel();
            this.dtpDate = new System.Windows.Forms.DateTimePicker();
            this.label5 = new System.Windows.Forms.Label();
            this.fpDate2 = new System.Windows.Forms.FlowLayoutPanel();
            this.lbEnd = new System.Windows.Forms.Label();
            this.dtpBegin = new System.Windows.Forms.DateTimePicker();
            this.lbBegin = new System.Windows.Forms.Label();
            this.dtpEnd = new System.Windows.Forms.DateTimePicker();
            this.fpValue = new System.Windows.Forms.FlowLayoutPanel();
            this.fpType1 = new System.Windows.Forms.FlowLayoutPanel();
            this.fpTypeAndValue = new System.Windows.Forms.FlowLayoutPanel();
            this.fpType2 = new System.Windows.Forms.FlowLayoutPanel();
            this.lbType2 = new System.Windows.Forms.Label();
            this.cmbType2 = new System.Windows.Forms.ComboBox();
            this.rvData = new Microsoft.Reporting.WinForms.ReportViewer();
            this.pTop.SuspendLayout();
            this.pTopAndCenter.SuspendLayout();
            this.pBottom.SuspendLayout();
            this.fQryType.SuspendLayout();
            this.fpDate1.SuspendLayout();
            this.fpDate2.SuspendLayout();
            this.fpValue.SuspendLayout();
            this.fpType1.SuspendLayout();
            this.fpTypeAndValue.SuspendLayout();
            this.fpType2.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "Stockcode";
            this.dataGridViewTextBoxColumn1.HeaderText = "物品编号";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Width = 80;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "ItemName";
            this.dataGridViewTextBoxColumn2.Frozen = true;
            this.dataGridViewTextBoxColumn2.HeaderText = "物品名称";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn2.Width = 100;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "Brandname";
            dataGridViewCellStyle75.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle75.Font = new System.Drawing.Font("宋体", 9F);
            dataGridViewCellStyle75.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGridViewTextBoxColumn3.DefaultCellStyle = dataGridViewCellStyle75;
            this.dataGridViewTextBoxColumn3.HeaderText = "品牌";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn3.Width = 120;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.DataPropertyName = "Specifictation";
            this.dataGridViewTextBoxColumn4.HeaderText = "物品规格";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            this.dataGridViewTextBoxColumn4.Width = 120;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.DataPropertyName = "Unitname";
            this.dataGridViewTextBoxColumn5.HeaderText = "物品单位";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            this.dataGridViewTextBoxColumn5.Width = 80;
            // 
            // dataGridViewTextBoxColumn14
            // 
            this.dataGridViewTextBoxColumn14.DataPropertyName = "StockCode";
            this.dataGridViewTextBoxColumn14.HeaderText = "物品编号";
            this.dataGridViewTextBoxColumn14.Name = "dataGridViewTextBoxColumn14";
            this.dataGridViewTextBoxColumn14.ReadOnly = true;
            this.dataGridViewTextBoxColumn14.Width = 60;
            // 
            // dataGridViewTextBoxColumn15
            // 
            this.dataGridViewTextBoxColumn15.DataPropertyName = "ItemName";
            this.dataGridViewTextBoxColumn15.Frozen = true;
            this.dataGridViewTextBoxColumn15.HeaderText = "物品名称";
            this.dataGridViewTextBoxColumn15.Name = "dataGridViewTextBoxColumn15";
            this.dataGridViewTextBoxColumn15.Width = 80;
            // 
            // dataGridViewTextBoxColumn16
            // 
            this.dataGridViewTextBoxColumn16.DataPropertyName = "brandname";
            this.dataGridViewTextBoxColumn16.HeaderText = "品牌";
            this.dataGridViewTextBoxColumn16.Name = "dataGridViewTextBoxColumn16";
            this.dataGridViewTextBoxColumn16.ReadOnly = true;
            this.dataGridViewTextBoxColumn16.Width = 120;
            // 
            // dataGridViewTextBoxColumn17
            // 
            this.dataGridViewTextBoxColumn17.DataPropertyName = "Specifictation";
            this.dataGridViewTextBoxColumn17.HeaderText = "物品规格";
            this.dataGridViewTextBoxColumn17.Name = "dataGridViewTextBoxColumn17";
            this.dataGridViewTextBoxColumn17.ReadOnly = true;
            this.dataGridViewTextBoxColumn17.Width = 120;
            // 
            // dataGridViewTextBoxColumn18
            // 
            this.dataGridViewTextBoxColumn18.DataPropertyName = "Unitname";
            this.dataGridViewTextBoxColumn18.HeaderText = "物品单位";
            this.dataGridViewTextBoxColumn18.Name = "dataGridViewTextBoxColumn18";
            this.dataGridViewTextBoxColumn18.ReadOnly = true;
            this.dataGridViewTextBoxColumn18.Width = 80;
            // 
            // dataGridViewTextBoxColumn13
            // 
            this.dataGridViewTextBoxColumn13.DataPropertyName = "Discount";
            dataGridViewCellStyle76.Format = "N2";
            dataGridViewCellStyle76.NullValue = null;
            this.dataGridViewTextBoxColumn13.DefaultCellStyle = dataGridViewCellStyle76;
            this.dataGridViewTextBoxColumn13.HeaderText = "折扣";
            this.dataGridViewTextBoxColumn13.Name = "dataGridViewTextBoxColumn13";
            this.dataGridViewTextBoxColumn13.ReadOnly = true;
            this.dataGridViewTextBoxColumn13.Width = 60;
            // 
            // dataGridViewTextBoxColumn12
            // 
            this.dataGridViewTextBoxColumn12.DataPropertyName = "RetailPrice";
            dataGridViewCellStyle77.Format = "N2";
            dataGridViewCellStyle77.NullValue = null;
            this.dataGridViewTextBoxColumn12.DefaultCellStyle = dataGridViewCellStyle77;
            this.dataGridViewTextBoxColumn12.HeaderText = "零售价";
            this.dataGridViewTextBoxColumn12.Name = "dataGridViewTextBoxColumn12";
            this.dataGridViewTextBoxColumn12.ReadOnly = true;
            this.dataGridViewTextBoxColumn12.Width = 80;
            // 
            // dataGridViewTextBoxColumn11
            // 
            this.dataGridViewTextBoxColumn11.DataPropertyName = "Price";
            dataGridViewCellStyle78.Format = "N2";
            dataGridViewCellStyle78.NullValue = null;
            this.dataGridViewTextBoxColumn11.DefaultCellStyle = dataGridViewCellStyle78;
            this.dataGridViewTextBoxColumn11.HeaderText = "进货价";
            this.dataGridViewTextBoxColumn11.Name = "dataGridViewTextBoxColumn11";
            this.dataGridViewTextBoxColumn11.ReadOnly = true;
            this.dataGridViewTextBoxColumn11.Width = 80;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.DataPropertyName = "ID";
            this.dataGridViewTextBoxColumn6.HeaderText = "库存数量 ";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            this.dataGridViewTextBoxColumn6.Visible = false;
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.DataPropertyName = "OldStockCode";
            this.dataGridViewTextBoxColumn7.HeaderText = "原始编码";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.ReadOnly = true;
            this.dataGridViewTextBoxColumn7.Visible = false;
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.DataPropertyName = "Barcode";
            this.dataGridViewTextBoxColumn8.HeaderText = "条形码";
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn8.ReadOnly = true;
            this.dataGridViewTextBoxColumn8.Visible = false;
            // 
            // dataGridViewTextBoxColumn9
            // 
            this.dataGridViewTextBoxColumn9.DataPropertyName = "Categoryname";
            this.dataGridViewTextBoxColumn9.HeaderText = "类别";
            this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            this.dataGridViewTextBoxColumn9.ReadOnly = true;
            this.dataGridViewTextBoxColumn9.Visible = false;
            // 
            // dataGridViewTextBoxColumn10
            // 
            this.dataGridViewTextBoxColumn10.DataPropertyName = "Material";
            this.dataGridViewTextBoxColumn10.HeaderText = "材质";
            this.dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
            this.dataGridViewTextBoxColumn10.ReadOnly = true;
            this.dataGridViewTextBoxColumn10.Visible = false;
            // 
            // pTop
            // 
            this.pTop.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.pTop.Controls.Add(this.fQryType);
            this.pTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pTop.Location = new System.Drawing.Point(0, 0);
            this.pTop.Name = "pTop";
            this.pTop.Size = new System.Drawing.Size(1218, 127);
            this.pTop.TabIndex = 1;
            // 
            // pTopAndCenter
            // 
            this.pTopAndCenter.Controls.Add(this.rvData);
            this.pTopAndCenter.Controls.Add(this.pTop);
            this.pTopAndCenter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pTopAndCenter.Location = new System.Drawing.Point(0, 0);
            this.pTopAndCenter.Name = "pTopAndCenter";
            this.pTopAndCenter.Size = new System.Drawing.Size(1218, 562);
            this.pTopAndCenter.TabIndex = 3;
            // 
            // pBottom
            // 
            this.pBottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.pBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pBottom.Location = new System.Drawing.Point(0, 568);
            this.pBottom.Name = "pBottom";
            this.pBottom.Size = new System.Drawing.Size(1218, 137);
            this.pBottom.TabIndex = 3;
            // 
            // dataGridViewTextBoxColumn19
            // 
            this.dataGridViewTextBoxColumn19.DataPropertyName = "Discount";
            dataGridViewCellStyle79.Format = "N2";
            dataGridViewCellStyle79.NullValue = null;
            this.dataGridViewTextBoxColumn19.DefaultCellStyle = dataGridViewCellStyle79;
            this.dataGridViewTextBoxColumn19.HeaderText = "折扣";
            this.dataGridViewTextBoxColumn19.Name = "dataGridViewTextBoxColumn19";
            this.dataGridViewTextBoxColumn19.ReadOnly = true;
            this.dataGridViewTextBoxColumn19.Width = 60;
            // 
            // fQryType
            // 
            this.fQryType.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.fQryType.BackColor = System.Drawing.Color.Transparent;
            this.fQryType.Controls.Add(this.btnQry);
            this.fQryType.Controls.Add(this.label1);
            this.fQryType.Controls.Add(this.cmbQryType);
            this.fQryType.Controls.Add(this.label6);
            this.fQryType.Controls.Add(this.tbQryValue);
            this.fQryType.Controls.Add(this.fpTypeAndValue);
            this.fQryType.Controls.Add(this.fpDate2);
            this.fQryType.Controls.Add(this.fpDate1);
            this.fQryType.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.fQryType.Location = new System.Drawing.Point(3, 3);
            this.fQryType.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fQryType.Name = "fQryType";
            this.fQryType.Padding = new System.Windows.Forms.Padding(16, 13, 16, 13);
            this.fQryType.Size = new System.Drawing.Size(1005, 116);
            this.fQryType.TabIndex = 0;
            // 
            // btnQry
            // 
            this.btnQry.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(168)))), ((int)(((byte)(191)))));
            this.btnQry.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(168)))), ((int)(((byte)(191)))));
            this.btnQry.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(182)))), ((int)(((byte)(56)))));
            this.btnQry.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(182)))), ((int)(((byte)(56)))));
            this.btnQry.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnQry.ForeColor = System.Drawing.Color.White;
            this.btnQry.Location = new System.Drawing.Point(959, 17);
            this.btnQry.Margin = new System.Windows.Forms.Padding(4);
            this.btnQry.Name = "btnQry";
            this.btnQry.Size = new System.Drawing.Size(81, 33);
            this.btnQry.TabIndex = 0;
            this.btnQry.Text = "查询";
            this.btnQry.UseVisualStyleBackColor = false;
            this.btnQry.Click += new System.EventHandler(this.btnQry_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label1.Location = new System.Drawing.Point(19, 22);
            this.label1.Margin = new System.Windows.Forms.Padding(3, 9, 3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 15);
            this.label1.TabIndex = 14;
            this.label1.Text = "查询条件";
            // 
            // cmbQryType
            // 
            this.cmbQryType.BackColor = System.Drawing.Color.White;
            this.cmbQryType.DisplayMember = "DisPlayValue";
            this.cmbQryType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbQryType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(114)))), ((int)(((byte)(114)))), ((int)(((byte)(114)))));
            this.cmbQryType.FormattingEnabled = true;
            this.cmbQryType.Location = new System.Drawing.Point(81, 17);
            this.cmbQryType.Margin = new System.Windows.Forms.Padding(4);
            this.cmbQryType.Name = "cmbQryType";
            this.cmbQryType.Size = new System.Drawing.Size(216, 23);
            this.cmbQryType.TabIndex = 16;
            this.cmbQryType.ValueMember = "SaveValue";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label6.Location = new System.Drawing.Point(305, 22);
            this.label6.Margin = new System.Windows.Forms.Padding(4, 9, 4, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(56, 15);
            this.label6.TabIndex = 18;
            this.label6.Text = "查询内容";
            // 
            // tbQryValue
            // 
            this.tbQryValue.BackColor = System.Drawing.Color.White;
            this.tbQryValue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(114)))), ((int)(((byte)(114)))), ((int)(((byte)(114)))));
            this.tbQryValue.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.tbQryValue.Location = new System.Drawing.Point(367, 17);
            this.tbQryValue.Margin = new System.Windows.Forms.Padding(4, 4, 3, 4);
            this.tbQryValue.Name = "tbQryValue";
            this.tbQryValue.Size = new System.Drawing.Size(272, 25);
            this.tbQryValue.TabIndex = 19;
            // 
            // cmbType1
            // 
            this.cmbType1.BackColor = System.Drawing.Color.White;
            this.cmbType1.DisplayMember = "TypeValue";
            this.cmbType1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbType1.FormattingEnabled = true;
            this.cmbType1.Location = new System.Drawing.Point(79, 59);
            this.cmbType1.Margin = new System.Windows.Forms.Padding(3, 30, 3, 3);
            this.cmbType1.Name = "cmbType1";
            this.cmbType1.Size = new System.Drawing.Size(121, 23);
            this.cmbType1.TabIndex = 23;
            this.cmbType1.ValueMember = "TypeValue";
            // 
            // lbType1
            // 
            this.lbType1.AutoSize = true;
            this.lbType1.BackColor = System.Drawing.Color.Transparent;
            this.lbType1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbType1.Location = new System.Drawing.Point(8, 66);
            this.lbType1.Margin = new System.Windows.Forms.Padding(3, 39, 3, 0);
            this.lbType1.Name = "lbType1";
            this.lbType1.Size = new System.Drawing.Size(56, 15);
            this.lbType1.TabIndex = 22;
            this.lbType1.Text = "查询内容";
            this.lbType1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbValue
            // 
            this.tbValue.BackColor = System.Drawing.Color.White;
            this.tbValue.Location = new System.Drawing.Point(77, 89);
            this.tbValue.Margin = new System.Windows.Forms.Padding(3, 30, 3, 3);
            this.tbValue.Name = "tbValue";
            this.tbValue.Size = new System.Drawing.Size(134, 25);
            this.tbValue.TabIndex = 21;
            // 
            // lbValue
            // 
            this.lbValue.AutoSize = true;
            this.lbValue.BackColor = System.Drawing.Color.Transparent;
            this.lbValue.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbValue.Location = new System.Drawing.Point(20, 96);
            this.lbValue.Margin = new System.Windows.Forms.Padding(3, 39, 3, 0);
            this.lbValue.Name = "lbValue";
            this.lbValue.Size = new System.Drawing.Size(54, 15);
            this.lbValue.TabIndex = 20;
            this.lbValue.Text = "查询条件";
            this.lbValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // fpDate1
            // 
            this.fpDate1.BackColor = System.Drawing.Color.Transparent;
            this.fpDate1.Controls.Add(this.dtpDate);
            this.fpDate1.Controls.Add(this.label5);
            this.fpDate1.Location = new System.Drawing.Point(19, 50);
            this.fpDate1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fpDate1.Name = "fpDate1";
            this.fpDate1.Size = new System.Drawing.Size(376, 34);
            this.fpDate1.TabIndex = 25;
            // 
            // dtpDate
            // 
            this.dtpDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDate.Location = new System.Drawing.Point(58, 4);
            this.dtpDate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Size = new System.Drawing.Size(180, 25);
            this.dtpDate.TabIndex = 4;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label5.Location = new System.Drawing.Point(4, 9);
            this.label5.Margin = new System.Windows.Forms.Padding(4, 9, 4, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(31, 15);
            this.label5.TabIndex = 3;
            this.label5.Text = "日期";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // fpDate2
            // 
            this.fpDate2.BackColor = System.Drawing.Color.Transparent;
            this.fpDate2.Controls.Add(this.lbBegin);
            this.fpDate2.Controls.Add(this.dtpBegin);
            this.fpDate2.Controls.Add(this.lbEnd);
            this.fpDate2.Controls.Add(this.dtpEnd);
            this.fpDate2.Location = new System.Drawing.Point(19, 92);
            this.fpDate2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fpDate2.Name = "fpDate2";
            this.fpDate2.Size = new System.Drawing.Size(448, 30);
            this.fpDate2.TabIndex = 26;
            // 
            // lbEnd
            // 
            this.lbEnd.AutoSize = true;
            this.lbEnd.BackColor = System.Drawing.Color.Transparent;
            this.lbEnd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbEnd.Location = new System.Drawing.Point(241, 9);
            this.lbEnd.Margin = new System.Windows.Forms.Padding(3, 9, 3, 0);
            this.lbEnd.Name = "lbEnd";
            this.lbEnd.Size = new System.Drawing.Size(15, 15);
            this.lbEnd.TabIndex = 7;
            this.lbEnd.Text = "~";
            // 
            // dtpBegin
            // 
            this.dtpBegin.CalendarMonthBackground = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(205)))), ((int)(((byte)(0)))));
            this.dtpBegin.CalendarTitleBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(205)))), ((int)(((byte)(0)))));
            this.dtpBegin.CalendarTitleForeColor = System.Drawing.Color.White;
            this.dtpBegin.CalendarTrailingForeColor = System.Drawing.Color.White;
            this.dtpBegin.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpBegin.Location = new System.Drawing.Point(58, 4);
            this.dtpBegin.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dtpBegin.Name = "dtpBegin";
            this.dtpBegin.Size = new System.Drawing.Size(180, 25);
            this.dtpBegin.TabIndex = 2;
            // 
            // lbBegin
            // 
            this.lbBegin.AutoSize = true;
            this.lbBegin.BackColor = System.Drawing.Color.Transparent;
            this.lbBegin.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbBegin.Location = new System.Drawing.Point(4, 9);
            this.lbBegin.Margin = new System.Windows.Forms.Padding(4, 9, 4, 0);
            this.lbBegin.Name = "lbBegin";
            this.lbBegin.Size = new System.Drawing.Size(46, 15);
            this.lbBegin.TabIndex = 0;
            this.lbBegin.Text = "起始日";
            this.lbBegin.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dtpEnd
            // 
            this.dtpEnd.CalendarMonthBackground = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(205)))), ((int)(((byte)(0)))));
            this.dtpEnd.CalendarTitleBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(205)))), ((int)(((byte)(0)))));
            this.dtpEnd.CalendarTitleForeColor = System.Drawing.Color.White;
            this.dtpEnd.CalendarTrailingForeColor = System.Drawing.Color.White;
            this.dtpEnd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpEnd.Location = new System.Drawing.Point(262, 4);
            this.dtpEnd.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dtpEnd.Name = "dtpEnd";
            this.dtpEnd.Size = new System.Drawing.Size(180, 25);
            this.dtpEnd.TabIndex = 3;
            // 
            // fpValue
            // 
            this.fpValue.BackColor = System.Drawing.Color.Transparent;
            this.fpValue.Controls.Add(this.lbValue);
            this.fpValue.Controls.Add(this.tbValue);
            this.fpValue.Location = new System.Drawing.Point(200, 46);
            this.fpValue.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fpValue.Name = "fpValue";
            this.fpValue.Size = new System.Drawing.Size(228, 30);
            this.fpValue.TabIndex = 27;
            // 
            // fpType1
            // 
            this.fpType1.BackColor = System.Drawing.Color.Transparent;
            this.fpType1.Controls.Add(this.lbType1);
            this.fpType1.Controls.Add(this.cmbType1);
            this.fpType1.Location = new System.Drawing.Point(3, 46);
            this.fpType1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fpType1.Name = "fpType1";
            this.fpType1.Size = new System.Drawing.Size(191, 30);
            this.fpType1.TabIndex = 28;
            // 
            // fpTypeAndValue
            // 
            this.fpTypeAndValue.Controls.Add(this.fpType1);
            this.fpTypeAndValue.Controls.Add(this.fpType2);
            this.fpTypeAndValue.Controls.Add(this.fpValue);
            this.fpTypeAndValue.Location = new System.Drawing.Point(19, 151);
            this.fpTypeAndValue.Margin = new System.Windows.Forms.Padding(3, 9, 3, 9);
            this.fpTypeAndValue.Name = "fpTypeAndValue";
            this.fpTypeAndValue.Size = new System.Drawing.Size(375, 30);
            this.fpTypeAndValue.TabIndex = 29;
            // 
            // fpType2
            // 
            this.fpType2.BackColor = System.Drawing.Color.Transparent;
            this.fpType2.Controls.Add(this.lbType2);
            this.fpType2.Controls.Add(this.cmbType2);
            this.fpType2.Location = new System.Drawing.Point(3, 96);
            this.fpType2.Margin = new System.Windows.Forms.Padding(3, 50, 3, 3);
            this.fpType2.Name = "fpType2";
            this.fpType2.Size = new System.Drawing.Size(200, 27);
            this.fpType2.TabIndex = 29;
            // 
            // lbType2
            // 
            this.lbType2.AutoSize = true;
            this.lbType2.BackColor = System.Drawing.Color.Transparent;
            this.lbType2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbType2.Location = new System.Drawing.Point(3, 0);
            this.lbType2.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.lbType2.Name = "lbType2";
            this.lbType2.Size = new System.Drawing.Size(56, 15);
            this.lbType2.TabIndex = 23;
            this.lbType2.Text = "查询内容";
            this.lbType2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbType2
            // 
            this.cmbType2.BackColor = System.Drawing.Color.White;
            this.cmbType2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbType2.FormattingEnabled = true;
            this.cmbType2.Location = new System.Drawing.Point(64, 3);
            this.cmbType2.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.cmbType2.Name = "cmbType2";
            this.cmbType2.Size = new System.Drawing.Size(136, 23);
            this.cmbType2.TabIndex = 24;
            // 
            // rvData
            // 
            this.rvData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rvData.Location = new System.Drawing.Point(0, 127);
            this.rvData.Name = "rvData";
            this.rvData.ProcessingMode = Microsoft.Reporting.WinForms.ProcessingMode.Local;
            this.rvData.ShowContextMenu = false;
            this.rvData.Size = new System.Drawing.Size(1218, 435);
            this.rvData.TabIndex = 4;
            // 
            // ReportForm_RDLC1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1218, 659);
            this.Controls.Add(this.pTopAndCenter);
            this.Controls.Add(this.pBottom);
            this.Font = new System.Drawing.Font("宋体", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Location = new System.Drawing.Point(0, 0);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.Name = "ReportForm_RDLC1";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Form1";
            this.Load += new System.EventHandler(this.ReportForm_RDLC1_Load);
            this.pTop.ResumeLayout(false);
            this.pTopAndCenter.ResumeLayout(false);
            this.pBottom.ResumeLayout(false);
            this.fQryType.ResumeLayout(false);
            this.fQryType.PerformLayout();
            this.fpDate1.ResumeLayout(false);
            this.fpDate1.PerformLayout();
            this.fpDate2.ResumeLayout(false);
            this.fpDate2.PerformLayout();
            this.fpValue.ResumeLayout(false);
            this.fpValue.PerformLayout();
            this.fpType1.ResumeLayout(false);
            this.fpType1.PerformLayout();
            this.fpTypeAndValue.ResumeLayout(false);
            this.fpType2.ResumeLayout(false);
            this.fpType2.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
        #endregion
      
        /// <summary>
        /// These grid columns are configured in InitializeComponent but not added to any control in
        /// the shown code.
        /// </summary>
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn14;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn15;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn16;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn17;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn18;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn13;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn12;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;

        private Panel pTop;
        private Panel pTopAndCenter;
        private Panel pBottom;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn19;
        private System.Windows.Forms.FlowLayoutPanel fQryType;
        private WelteLor.Controls.JY1Button btnQry;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbQryType;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox tbQryValue;
        private System.Windows.Forms.ComboBox cmbType1;
        private System.Windows.Forms.Label lbType1;
        private System.Windows.Forms.TextBox tbValue;
        private System.Windows.Forms.Label lbValue;
        private System.Windows.Forms.FlowLayoutPanel fpDate1;
        private System.Windows.Forms.DateTimePicker dtpDate;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.FlowLayoutPanel fpDate2;
        private System.Windows.Forms.Label lbEnd;
        /// <summary>
        /// dtpBegin and dtpEnd supply the date range that every DataQry branch passes to its query.
        /// </summary>
        private System.Windows.Forms.DateTimePicker dtpBegin;
        private System.Windows.Forms.Label lbBegin;
        private System.Windows.Forms.DateTimePicker dtpEnd;
        private System.Windows.Forms.FlowLayoutPanel fpValue;
        private System.Windows.Forms.FlowLayoutPanel fpType1;
        private System.Windows.Forms.FlowLayoutPanel fpTypeAndValue;
        private System.Windows.Forms.FlowLayoutPanel fpType2;
        private System.Windows.Forms.Label lbType2;
        private System.Windows.Forms.ComboBox cmbType2;
        /// <summary>
        /// Viewer whose LocalReport takes the template path, data sources and subreport event set
        /// in DataQry and at Load.
        /// </summary>
        private Microsoft.Reporting.WinForms.ReportViewer rvData;
    }
}
