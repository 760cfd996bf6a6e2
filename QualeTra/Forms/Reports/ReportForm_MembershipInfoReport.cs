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
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Windows.Forms ;
using WelteLor.Controls;


namespace QualeTra.Forms.Reports
{
    public partial class ReportForm_MembershipInfoReport : Form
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

        /// <summary>
        /// 当前查询的参数
        /// </summary>
        private List<SqlParameter> m_paras = new List<SqlParameter>();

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
        private JYPageTurn ptPageInfo;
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
            // The window title is the caller's report name; PrintView and both Excel exports reuse
            // the same name.
            this.Text = this.m_strReprotName;
            // SearchText, ControlVisiableInit and QryInfo all read this list by position: index 1
            // is card number, 2 is name and 3 is card type. Reordering or inserting items changes
            // which filter each index applies.
            this.cmbQryType.Items.AddRange(new object[] { "全部", "卡号", "姓名", "卡类型" });

            // The store picker lists 全部 (an empty code) before the stores; the card types follow
            // the store chosen.
            DataTable dtBranch = DataInit_GetBrahchAll();
            // The added 全部 row carries an empty code, and every query here tests @ufd = '' to drop
            // the store filter, so choosing it means all stores.
            DataRow drAll = dtBranch.NewRow();
            drAll["ufd"] = "";
            drAll["DepName"] = "全部";
            // Inserting the row at position 0 makes 全部 the first row bound, ahead of the branches
            // that DataInit_GetBrahchAll returns in code order.
            dtBranch.Rows.InsertAt(drAll, 0);
            this.cmbType1.DisplayMember = "DepName";
            this.cmbType1.ValueMember = "ufd";
            // DisplayMember and ValueMember are set before DataSource, so SelectedValue yields the
            // ufd string as soon as the list is bound.
            this.cmbType1.DataSource = dtBranch;

            // Subtracting (Day - 1) days lands on the first of the current month; for example, on
            // the 17th it calls AddDays(-16).
            this.dtpBegin.Value = DateTime.Today.AddDays(1 - DateTime.Today.Day);
            this.dtpEnd.Value = DateTime.Today;
            // Index 0 (全部) makes SearchText add no condition, so the first query is filtered only
            // by store and date.
            this.cmbQryType.SelectedIndex = 0;
            // Convert.ToString turns a null SelectedValue into "", and the query treats that as no
            // store, so it loads every card type.
            this.DataInit_GetCardType(Convert.ToString(this.cmbType1.SelectedValue));
        }

        DataTable DataInit_GetBrahchAll()
        {
            // The result has the two columns that DataInit binds as ValueMember and DisplayMember.
            return Query("SELECT ufd, DepName FROM Base_Branch ORDER BY ufd");
        }


        /// <summary>
        /// 获取会员类型集合
        /// </summary>
        void DataInit_GetCardType(string strUFD)
        {
            // The card types (会员卡类) the store offers; with no store chosen, all of them.
            DataTable dt = Query("SELECT c.CardID, c.Name FROM Base_Card c WHERE ISNULL(c.Del, 0) = 0"
                + " AND (@ufd = '' OR EXISTS (SELECT 1 FROM Base_Card_Ufd u WHERE u.CardID = c.CardID AND u.Ufd = @ufd)) ORDER BY c.Name",
                new SqlParameter("@ufd", strUFD ?? ""));
            this.cmbCardType.DisplayMember = "Name";
            this.cmbCardType.ValueMember = "CardID";
            // Rebinding replaces the whole list each time the store changes, so a card type chosen
            // for a previous store is not kept.
            this.cmbCardType.DataSource = dt;
        }

        /// <summary>
        /// 查询按钮单击
        /// </summary>
        private void btnQry_Click(object sender, EventArgs e)
        {
            // Each query starts again at page 1. DataQry rebuilds the parameters and SQL from the
            // current controls on every call.
            this.DataQry(QryType.View);
        }

        /// <summary>
        /// 导出EXCEL
        /// </summary>
        private void llExcelExport_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // This goes through the same query as the view, but GetFromSQLWithPages hands every
            // matching row to SaveExcel: no paging and no 合计 row.
            this.DataQry(QryType.Excel);
        }

        /// <summary>
        /// 打印报表
        /// </summary>
        private void llPrint_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // As with the export, all matching rows go to PrintView rather than the page shown in
            // the grid.
            this.DataQry(QryType.Print);
        }

        /// <summary>
        /// 打印报表
        /// </summary>
        private void PrintView(DataTable dtData)
        {
            // An empty result shows a notice and opens no viewer.
            if (dtData == null || dtData.Rows.Count == 0)
            {
                MessageBox.Show(this, "没有要打印的数据。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            QualeTra.Base.ReportDataCommon data = new QualeTra.Base.ReportDataCommon();
            data.StrTitle = this.m_strReprotName;
            data.StrQryInfo = this.QryInfo();
            // The header shows the picked dates, and the end date is inclusive, matching how
            // DataQry sets @end to the next day.
            data.StrDateTime = this.dtpBegin.Value.ToString("yyyy-MM-dd") + " 至 " + this.dtpEnd.Value.ToString("yyyy-MM-dd");
            data.StrOpt = WelteLor.DAL.LoginUserInfo.UserName;
            data.IFootLines = 1;
            data.DtData = dtData;
            // Show(this) opens the viewer non-modally with this form as owner, so the report form
            // stays usable.
            new QualeTra.Forms.ReportViewForm(data).Show(this);
        }

        /// <summary>
        /// 数据查询
        /// </summary>
        void DataQry(QryType emQryType, int iPageNum = 1)
        {
            // Each card's standing after its last entry of the period (a) with the period's
            // totals (f): the entries, what was paid by kind and by payment method.
            const string PAID = "ISNULL(CashPrice,0)+ISNULL(BankPrice,0)+ISNULL(WXPrice,0)+ISNULL(ZFBPrice,0)+ISNULL(OtherPrice,0)";
            // The column order here must match the 19 grid captions set by index in
            // LocalTranslate.
            string strSelectList1 = "a.VIPCardNo, a.MembershipName, c.Name AS CardType, a.StoreName, a.Balance, a.Debt, a.Point,"
                + " f.FirstDate, f.LastDate, f.Times, f.ConsumeIn, f.AddMoneyIn, f.PackageIn, f.RepayIn, f.Cash, f.Bank, f.WX, f.ZFB, f.Other";
            // Each total uses the same name as a column in strSelectList1; GetFromSQLWithPages
            // copies totals into the 合计 row by column name.
            string strSelectList2 = "SUM(a.Balance) AS Balance, SUM(a.Debt) AS Debt, SUM(a.Point) AS Point, SUM(f.Times) AS Times,"
                + " SUM(f.ConsumeIn) AS ConsumeIn, SUM(f.AddMoneyIn) AS AddMoneyIn, SUM(f.PackageIn) AS PackageIn, SUM(f.RepayIn) AS RepayIn,"
                + " SUM(f.Cash) AS Cash, SUM(f.Bank) AS Bank, SUM(f.WX) AS WX, SUM(f.ZFB) AS ZFB, SUM(f.Other) AS Other";
            // The subquery f groups the period's non-cancelled entries per card. Joining back on
            // LastDate = a.LogDate picks the card's last entry, whose Balance, Debt and Point are
            // shown. For example, Cashier paid 50 cash on day 3 and SaveMoney paid 200 by WX on
            // day 10 give Times 2, ConsumeIn 50, AddMoneyIn 200, Cash 50 and WX 200, with row a
            // from day 10. PAID counts a null price as 0, but the per-method SUMs are NULL when
            // every value is null.
            string strTableName = "TemSaleLog a JOIN (SELECT VIPCardNo, MIN(LogDate) AS FirstDate, MAX(LogDate) AS LastDate, COUNT(*) AS Times,"
                + " SUM(CASE WHEN LogType = 'Cashier' THEN " + PAID + " ELSE 0 END) AS ConsumeIn,"
                + " SUM(CASE WHEN LogType = 'SaveMoney' THEN " + PAID + " ELSE 0 END) AS AddMoneyIn,"
                + " SUM(CASE WHEN LogType = 'Package' THEN " + PAID + " ELSE 0 END) AS PackageIn,"
                + " SUM(CASE WHEN LogType = 'Repayment' THEN " + PAID + " ELSE 0 END) AS RepayIn,"
                + " SUM(CashPrice) AS Cash, SUM(BankPrice) AS Bank, SUM(WXPrice) AS WX, SUM(ZFBPrice) AS ZFB, SUM(OtherPrice) AS Other"
                + " FROM TemSaleLog WHERE IsCancel = '0' AND LogDate >= @begin AND LogDate < @end AND (@ufd = '' OR UFD = @ufd) GROUP BY VIPCardNo) f"
                + " ON f.VIPCardNo = a.VIPCardNo AND f.LastDate = a.LogDate AND a.IsCancel = '0' AND (@ufd = '' OR a.UFD = @ufd)"
                + " LEFT JOIN Base_Card c ON c.CardID = a.CardTypeID";

            // m_paras is shared with SearchText and the 计次 export, so it is emptied first;
            // otherwise parameters from the last query would be sent again.
            this.m_paras.Clear();
            this.m_paras.Add(new SqlParameter("@begin", this.dtpBegin.Value.Date));
            // The end bound is midnight after the end date and is compared with <, so the whole
            // last day is included.
            this.m_paras.Add(new SqlParameter("@end", this.dtpEnd.Value.Date.AddDays(1)));
            // 全部 gives "", which turns off the store test in both f and a.
            this.m_paras.Add(new SqlParameter("@ufd", Convert.ToString(this.cmbType1.SelectedValue)));
            // This must come after Clear and the three Adds, because SearchText appends @value to
            // the same list.
            string strSearch = this.SearchText();

            // No extra totals are passed, and ordering by card number keeps page contents stable
            // between page turns.
            this.GetFromSQLWithPages(emQryType, strSelectList1, strSelectList2, strTableName, strSearch, "", " ORDER BY a.VIPCardNo", iPageNum);
        }

        /// <summary>
        /// 查询方式的条件(参数在 m_paras)
        /// </summary>
        private string SearchText()
        {
            // Any index other than 1 to 3, including -1 for no selection, adds no condition and no
            // parameter.
            switch (this.cmbQryType.SelectedIndex)
            {
                case 1:
                    // The trimmed text is wrapped in % for a contains match; an empty box becomes
                    // '%%', which matches any non-null card number.
                    this.m_paras.Add(new SqlParameter("@value", "%" + this.tbValue.Text.Trim() + "%"));
                    return " AND a.VIPCardNo LIKE @value";
                case 2:
                    this.m_paras.Add(new SqlParameter("@value", "%" + this.tbValue.Text.Trim() + "%"));
                    return " AND a.MembershipName LIKE @value";
                case 3:
                    // This is an exact match on the card type's CardID. With no card type
                    // selected, Convert gives "".
                    this.m_paras.Add(new SqlParameter("@value", Convert.ToString(this.cmbCardType.SelectedValue)));
                    return " AND a.CardTypeID = @value";
                default:
                    return "";
            }
        }

        /// <summary>
        /// 查询条件的说明
        /// </summary>
        private string QryInfo()
        {
            // This text becomes the print header's query description.
            string strInfo = "门店:" + this.cmbType1.Text + " 查询方式:" + this.cmbQryType.Text;
            // The panels' visibility comes from ControlVisiableInit, so the description lists only
            // the value that SearchText actually filtered on.
            if (this.fpQryValue.Visible) strInfo += " " + this.lbValue.Text + this.tbValue.Text.Trim();
            if (this.fpQryType.Visible) strInfo += " 卡类型:" + this.cmbCardType.Text;
            return strInfo;
        }

        /// <summary>
        /// 数据查询,根据指定查询语句
        /// </summary>
        /// <param name="emQryType">查询类型</param>
        void GetFromSQLWithPages(QryType emQryType, string strSelectList1, string strSelectList2, string strTableName,  string strSearch,
            string strHJList, string strOrder, int iPageNum)
        {
            // strHJList adds totals of its own to strSelectList2's (none here).
            string strFrom = " FROM " + strTableName + " WHERE 1=1" + strSearch;
            // Every matching row is fetched at once, and paging is then done in memory.
            DataTable dtAll = Query("SELECT " + strSelectList1 + strFrom + strOrder, this.m_paras.ToArray());
            if (emQryType == QryType.Excel)
            {
                this.SaveExcel(dtAll, this.m_strReprotName);
                return;
            }
            if (emQryType == QryType.Print)
            {
                this.PrintView(dtAll);
                return;
            }

            // One page of the rows, then the totals of all of them in a 合计 row.
            int iPageSize = this.ptPageInfo.PageSize;
            // Clone copies the schema without rows. ReadOnly and AllowDBNull are relaxed so the 合计
            // row can take text in VIPCardNo and leave columns with no total empty.
            DataTable dtPage = dtAll.Clone();
            foreach (DataColumn column in dtPage.Columns) column.ReadOnly = false;
            foreach (DataColumn column in dtPage.Columns) column.AllowDBNull = true;
            // For example, with page size 20, page 3 and 45 rows, i runs from 40 to 44.
            for (int i = (iPageNum - 1) * iPageSize; i < Math.Min(dtAll.Rows.Count, iPageNum * iPageSize); i++)
            {
                dtPage.ImportRow(dtAll.Rows[i]);
            }
            // An aggregate with no GROUP BY always returns exactly one row, so Rows[0] exists even
            // when nothing matches; the sums are then NULL.
            DataRow drSum = Query("SELECT " + strSelectList2 + (strHJList == "" ? "" : ", " + strHJList) + strFrom, this.m_paras.ToArray()).Rows[0];
            DataRow drPageSum = dtPage.NewRow();
            drPageSum["VIPCardNo"] = "合计";
            foreach (DataColumn column in drSum.Table.Columns)
            {
                // NULL totals are skipped, so those cells stay empty. A total column that has no
                // namesake in strSelectList1 would have nowhere to go.
                if (drSum[column] != DBNull.Value) drPageSum[column.ColumnName] = drSum[column];
            }
            // The total row follows the page rows, so the grid shows up to one row more than the
            // page size.
            dtPage.Rows.Add(drPageSum);

            this.dgDatas.DataSource = dtPage;
            // The pager is given the count of real rows, which does not include the 合计 row.
            this.ptPageInfo.Initialize(dtAll.Rows.Count, iPageSize, iPageNum);
        }

        void ptPageInfo_PageTurnButton_LinkClicked(object sender, JYPageTurn.PageTurnButtonEventArgs e)
        {
            // Turning a page reruns the full query with the controls' current values, so filters
            // changed since the last query apply to the new page.
            this.DataQry(QryType.View, e.PageNumber);
        }

        private void cmbQryType_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.ControlVisiableInit();
        }

        void ControlVisiableInit()
        {
            // 卡号 and 姓名 take a value, 卡类型 a card type; 全部 neither.
            this.fpQryValue.Visible = this.cmbQryType.SelectedIndex == 1 || this.cmbQryType.SelectedIndex == 2;
            this.fpQryType.Visible = this.cmbQryType.SelectedIndex == 3;
            // The label copies the chosen mode (卡号 or 姓名), and QryInfo puts it in front of the
            // typed value.
            this.lbValue.Text = this.cmbQryType.Text;
        }

        private void cmbType1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing the store reloads the card-type list that the 卡类型 mode picks from.
            this.DataInit_GetCardType(Convert.ToString(this.cmbType1.SelectedValue));
        }

        private void llJCExcelExprot_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The count items (计次) of the cards found, with the visits left after each purchase.
            this.m_paras.Clear();
            // The same date, store and search parameters as DataQry mean this export applies the
            // same filters. The SearchText conditions work here because this query also aliases
            // TemSaleLog as a.
            this.m_paras.Add(new SqlParameter("@begin", this.dtpBegin.Value.Date));
            this.m_paras.Add(new SqlParameter("@end", this.dtpEnd.Value.Date.AddDays(1)));
            this.m_paras.Add(new SqlParameter("@ufd", Convert.ToString(this.cmbType1.SelectedValue)));
            string strSearch = this.SearchText();
            // Unlike the report, this export is not limited to each card's last entry: it gives
            // every non-cancelled sale in the period that has COUNT item lines, in card and date
            // order.
            DataTable dt = Query("SELECT a.VIPCardNo, a.MembershipName, a.LogDate, i.ItemName, i.Times, i.LeftTimes"
                + " FROM TemSaleItem i JOIN TemSaleLog a ON a.SaleNo = i.SaleNo"
                + " WHERE i.ItemType = 'COUNT' AND a.IsCancel = '0' AND a.LogDate >= @begin AND a.LogDate < @end AND (@ufd = '' OR a.UFD = @ufd)"
                + strSearch + " ORDER BY a.VIPCardNo, a.LogDate", this.m_paras.ToArray());
            // The suggested file name gets a (计次) suffix to tell it apart from the main export.
            this.SaveExcel(dt, this.m_strReprotName + "(计次)");
        }

        private void SaveExcel(DataTable dt, string strName)
        {
            // The dialog is disposed after use, and the filter offers only .xls.
            using (SaveFileDialog sfd = new SaveFileDialog { Filter = "Excel文件(*.xls)|*.xls", FileName = strName + ".xls" })
            {
                // Cancelling writes nothing, so the query's rows are simply dropped.
                if (sfd.ShowDialog(this) == DialogResult.OK)
                {
                    ExcelOpt.OutXML(dt, sfd.FileName);
                }
            }
        }

        /// <summary>
        /// 界面文字(中文)
        /// </summary>
        void LocalTranslate()
        {
            this.label1.Text = "查询方式";
            this.lbType1.Text = "门店";
            this.lbValue.Text = "卡号";
            this.lbEnd.Text = "至";
            this.btnQry.Text = "查询";
            this.llExcelExport.Text = "导出Excel";
            this.llPrint.Text = "打印";
            this.llJCExcelExprot.Text = "导出计次项目";
            // The captions are applied by column index, in the order of strSelectList1, so the
            // grid must have at least 19 columns in that order.
            string[] captions = { "卡号", "姓名", "卡类型", "门店", "余额", "欠款", "积分", "首次日期", "最近日期", "次数",
                "消费金额", "充值金额", "套餐金额", "还款金额", "现金", "银行卡", "微信", "支付宝", "其它" };
            for (int i = 0; i < captions.Length; i++)
            {
                this.dgDatas.Columns[i].HeaderText = captions[i];
            }
        }

        private static DataTable Query(string strSql, params IDataParameter[] paras)
        {
            // A new wdb instance is created for each query.
            QualeTra.Base.wdb db = new QualeTra.Base.wdb();
            DataSet ds = db.GetDataSet(strSql, 0, paras);
            // A non-empty StrLastWdbMessage is raised as an InvalidOperationException, so a failed
            // query stops the caller instead of returning rows.
            if (db.StrLastWdbMessage != string.Empty)
            {
                throw new InvalidOperationException(db.StrLastWdbMessage);
            }
            // Only the first table of the DataSet is returned.
            return ds.Tables[0];
        }
    }
}
