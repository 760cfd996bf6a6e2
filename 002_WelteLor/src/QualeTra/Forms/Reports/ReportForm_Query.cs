/*
 * The one plain report window of the report types whose own window the first commit names but
 * does not hold (ReportFormFactory.Create). Each such type has one entry in Queries: its caption,
 * its query (T-SQL, on the program's database through wdb, with the period as @begin and @end,
 * whole days, and the filter text as @key when the entry names a filter) and its columns'
 * captions. The window shows the period, the filter, 查询, the rows in a grid and the totals of
 * the numeric columns. A report type is added by adding its entry.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using QualeTra.Base;
using WelteLor.Common;

namespace QualeTra.Forms.Reports
{
    /// <summary>
    /// 通用报表窗口
    /// </summary>
    public class ReportForm_Query : Form
    {
        /// <summary>
        /// 报表:标题、查询语句、筛选项标题(无筛选为 null)、列标题(列名,标题,...)、合计的列(null 为全部数值列)
        /// </summary>
        public class ReportQuery
        {
            public string Title;
            public string Sql;
            public string KeyCaption;
            public string[] Captions = new string[0];
            public string[] Totals;
        }

        public static readonly Dictionary<ReportTypeEnum, ReportQuery> Queries = new Dictionary<ReportTypeEnum, ReportQuery>
        {
            // 支付明细: the member log's entries of the period with what was paid each way
            { ReportTypeEnum.Income_Income, new ReportQuery {
                Title = "支付明细", KeyCaption = "卡号/姓名",
                Sql = "SELECT l.LogDate, l.SaleNo, CASE l.LogType WHEN 'Cashier' THEN '消费' WHEN 'SaveMoney' THEN '充值' WHEN 'Package' THEN '套餐'"
                    + " WHEN 'Repayment' THEN '还款' WHEN 'Register' THEN '开卡' WHEN 'Renewal' THEN '续费' ELSE l.LogType END AS LogType, l.VIPCardNo, l.MembershipName, l.CashPrice, l.BankPrice, l.WXPrice, l.ZFBPrice, l.OtherPrice,"
                    + " ISNULL(l.CashPrice,0)+ISNULL(l.BankPrice,0)+ISNULL(l.WXPrice,0)+ISNULL(l.ZFBPrice,0)+ISNULL(l.OtherPrice,0) AS Paid, l.OperatorErpName"
                    + " FROM TemSaleLog l WHERE l.IsCancel = '0' AND l.LogDate >= @begin AND l.LogDate < @end"
                    + " AND (@key = '' OR l.VIPCardNo LIKE CONCAT('%', @key, '%') OR l.MembershipName LIKE CONCAT('%', @key, '%')) ORDER BY l.LogDate",
                Captions = new[] { "LogDate", "时间", "SaleNo", "单号", "LogType", "类型", "VIPCardNo", "卡号", "MembershipName", "姓名",
                    "CashPrice", "现金", "BankPrice", "银行卡", "WXPrice", "微信", "ZFBPrice", "支付宝", "OtherPrice", "其它", "Paid", "合计", "OperatorErpName", "操作员" } } },
            // 库存预警: the products kept in stock (JXC not '0') with a lower limit whose stock (StkFin) is under it,
            // and how many are lacking (the products the 在途 badge counts, Base_CpDAL.GetRemindCountInventory)
            { ReportTypeEnum.Product_ProductStockRemind, new ReportQuery {
                Title = "库存预警", KeyCaption = "编号/名称",
                Sql = "SELECT x.BM, x.NAME, x.DW, x.Stock, x.FKCXX, x.FKCXX - x.Stock AS Lack FROM (SELECT c.BM, c.NAME, c.DW, c.FKCXX,"
                    + " ISNULL((SELECT SUM(s.Stkin - s.Stkout) FROM StkFin s WHERE s.ProID = c.ID AND ISNULL(s.DeleteTag, 0) = 0), 0) AS Stock"
                    + " FROM Base_Cp c WHERE c.DeleteTag = 0 AND ISNULL(c.JXC, '1') = '1' AND ISNULL(c.FKCXX, 0) > 0 AND (@key = '' OR c.BM LIKE CONCAT('%', @key, '%') OR c.NAME LIKE CONCAT('%', @key, '%'))) x"
                    + " WHERE x.Stock < x.FKCXX ORDER BY x.BM",
                Captions = new[] { "BM", "编号", "NAME", "名称", "DW", "单位", "Stock", "库存", "FKCXX", "库存下限", "Lack", "缺少" },
                Totals = new[] { "Stock", "Lack" } } },
            // 入库明细: the lines of the goods-in documents (ProductInDoc / ProductIn) of the period
            { ReportTypeEnum.Product_ProductInDetail, new ReportQuery {
                Title = "入库明细", KeyCaption = "产品/供应商",
                Sql = "SELECT d.Date, d.DocumentID, r.RepositoryName, c.BM, c.NAME, c.DW, p.Quantity, p.Price, p.Amount, j.Name AS Supplier, d.[User], d.Remark"
                    + " FROM ProductIn p JOIN ProductInDoc d ON d.DocumentID = p.DocumentID LEFT JOIN Base_Cp c ON c.ID = p.ProductID"
                    + " LEFT JOIN Base_Cj j ON j.ID = p.SupplierID LEFT JOIN Repository r ON r.RepositoryID = d.RepositoryID"
                    + " WHERE d.Date >= @begin AND d.Date < @end AND (@key = '' OR c.BM LIKE CONCAT('%', @key, '%') OR c.NAME LIKE CONCAT('%', @key, '%')"
                    + " OR j.Name LIKE CONCAT('%', @key, '%')) ORDER BY d.Date, d.DocumentID, p.ID",
                Captions = new[] { "Date", "日期", "DocumentID", "单号", "RepositoryName", "仓库", "BM", "编号", "NAME", "名称", "DW", "单位",
                    "Quantity", "数量", "Price", "单价", "Amount", "金额", "Supplier", "供应商", "User", "操作员", "Remark", "描述" },
                Totals = new[] { "Quantity", "Amount" } } },
            // 入库汇总: the goods-in quantity and amount of each product in the period
            { ReportTypeEnum.Product_ProductInSumReport, new ReportQuery {
                Title = "入库汇总", KeyCaption = "编号/名称",
                Sql = "SELECT c.BM, c.NAME, c.DW, COUNT(DISTINCT d.DocumentID) AS Docs, SUM(p.Quantity) AS Quantity, SUM(p.Amount) AS Amount"
                    + " FROM ProductIn p JOIN ProductInDoc d ON d.DocumentID = p.DocumentID JOIN Base_Cp c ON c.ID = p.ProductID"
                    + " WHERE d.Date >= @begin AND d.Date < @end AND (@key = '' OR c.BM LIKE CONCAT('%', @key, '%') OR c.NAME LIKE CONCAT('%', @key, '%'))"
                    + " GROUP BY c.ID, c.BM, c.NAME, c.DW ORDER BY c.BM",
                Captions = new[] { "BM", "编号", "NAME", "名称", "DW", "单位", "Docs", "单据数", "Quantity", "入库数量", "Amount", "入库金额" },
                Totals = new[] { "Quantity", "Amount" } } },
            // 出库明细: the lines of the goods-out documents (StoreOutDoc / StoreProductOut) of the period, with their type (出库类型)
            { ReportTypeEnum.Product_ProductOutDetail, new ReportQuery {
                Title = "出库明细", KeyCaption = "编号/名称",
                Sql = "SELECT d.dd_Date, d.dd_DocumentID, t.FieldContentName AS OutType, c.BM, c.NAME, c.DW, p.dp_Count, p.dp_Money, p.dp_Moneys,"
                    + " ISNULL(u.USER_NAME, u.USER_ID) AS Handler, p.dp_Memo"
                    + " FROM StoreProductOut p JOIN StoreOutDoc d ON d.dd_DocumentID = p.dp_ddID LEFT JOIN Base_Cp c ON c.CP_NO = p.dp_Product_ID"
                    + " LEFT JOIN Base_SystemDictionary t ON t.FieldCode = 'ProductOutDoc' AND t.FieldContentCode = CONVERT(VARCHAR(10), d.dd_TypeItemID)"
                    + " LEFT JOIN BASE_USER u ON u.USER_NO = d.dd_EmployeeID"
                    + " WHERE d.dd_Date >= @begin AND d.dd_Date < @end AND (@key = '' OR c.BM LIKE CONCAT('%', @key, '%') OR c.NAME LIKE CONCAT('%', @key, '%'))"
                    + " ORDER BY d.dd_Date, d.dd_DocumentID, p.dp_DetailID",
                Captions = new[] { "dd_Date", "日期", "dd_DocumentID", "单号", "OutType", "类型", "BM", "编号", "NAME", "名称", "DW", "单位",
                    "dp_Count", "数量", "dp_Money", "单价", "dp_Moneys", "金额", "Handler", "经手人", "dp_Memo", "备注" },
                Totals = new[] { "dp_Count", "dp_Moneys" } } },
            // 出库汇总: the goods-out quantity and amount of each product in the period
            { ReportTypeEnum.Product_ProductOutSumReport, new ReportQuery {
                Title = "出库汇总", KeyCaption = "编号/名称",
                Sql = "SELECT c.BM, c.NAME, c.DW, COUNT(DISTINCT d.dd_DocumentID) AS Docs, SUM(p.dp_Count) AS Quantity, SUM(p.dp_Moneys) AS Amount"
                    + " FROM StoreProductOut p JOIN StoreOutDoc d ON d.dd_DocumentID = p.dp_ddID JOIN Base_Cp c ON c.CP_NO = p.dp_Product_ID"
                    + " WHERE d.dd_Date >= @begin AND d.dd_Date < @end AND (@key = '' OR c.BM LIKE CONCAT('%', @key, '%') OR c.NAME LIKE CONCAT('%', @key, '%'))"
                    + " GROUP BY c.ID, c.BM, c.NAME, c.DW ORDER BY c.BM",
                Captions = new[] { "BM", "编号", "NAME", "名称", "DW", "单位", "Docs", "单据数", "Quantity", "出库数量", "Amount", "出库金额" },
                Totals = new[] { "Quantity", "Amount" } } },
            // 供应商进货汇总: what each supplier delivered in the period (the goods-in lines by supplier)
            { ReportTypeEnum.Product_SupplierInSumReport, new ReportQuery {
                Title = "供应商进货汇总", KeyCaption = "供应商",
                Sql = "SELECT j.Code, j.Name, COUNT(DISTINCT d.DocumentID) AS Docs, COUNT(DISTINCT p.ProductID) AS Products, SUM(p.Quantity) AS Quantity, SUM(p.Amount) AS Amount"
                    + " FROM ProductIn p JOIN ProductInDoc d ON d.DocumentID = p.DocumentID JOIN Base_Cj j ON j.ID = p.SupplierID"
                    + " WHERE d.Date >= @begin AND d.Date < @end AND (@key = '' OR j.Code LIKE CONCAT('%', @key, '%') OR j.Name LIKE CONCAT('%', @key, '%'))"
                    + " GROUP BY j.ID, j.Code, j.Name ORDER BY j.Code",
                Captions = new[] { "Code", "编码", "Name", "供应商", "Docs", "单据数", "Products", "产品数", "Quantity", "进货数量", "Amount", "进货金额" },
                Totals = new[] { "Quantity", "Amount" } } },
        };

        private readonly ReportQuery m_query;
        private DateTimePicker dtpBegin;
        private DateTimePicker dtpEnd;
        private TextBox tbKey;
        private Label lbSum;
        private DataGridView dgvRows;

        public ReportForm_Query(ReportTypeEnum emReportType)
        {
            m_query = Queries[emReportType];
            Text = m_query.Title;
            FlowLayoutPanel pTop = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 36, Padding = new Padding(6, 6, 0, 0) };
            dtpBegin = new DateTimePicker { Format = DateTimePickerFormat.Short, Width = 110, Value = DateTime.Today.AddDays(1 - DateTime.Today.Day) };
            dtpEnd = new DateTimePicker { Format = DateTimePickerFormat.Short, Width = 110, Value = DateTime.Today };
            tbKey = new TextBox { Width = 120 };
            Button btnQuery = new Button { Text = "查询", Size = new Size(70, 24) };
            btnQuery.Click += delegate { Query(); };
            pTop.Controls.AddRange(new Control[] {
                new Label { Text = "从", AutoSize = true, Padding = new Padding(0, 5, 0, 0) }, dtpBegin,
                new Label { Text = "到", AutoSize = true, Padding = new Padding(0, 5, 0, 0) }, dtpEnd });
            if (m_query.KeyCaption != null)
            {
                pTop.Controls.Add(new Label { Text = m_query.KeyCaption, AutoSize = true, Padding = new Padding(9, 5, 0, 0) });
                pTop.Controls.Add(tbKey);
            }
            pTop.Controls.Add(btnQuery);
            lbSum = new Label { Dock = DockStyle.Bottom, Height = 26, Padding = new Padding(6, 5, 0, 0) };
            dgvRows = new DataGridView
            {
                Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, RowHeadersVisible = false,
                BackgroundColor = Color.White, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill
            };
            dgvRows.DataBindingComplete += delegate { CaptionColumns(); };
            Controls.Add(dgvRows);
            Controls.Add(lbSum);
            Controls.Add(pTop);
            ClientSize = new Size(900, 560);
            // Esc closes it, which a window shown without a title bar needs.
            KeyPreview = true;
            KeyDown += delegate(object sender, KeyEventArgs e) { if (e.KeyCode == Keys.Escape) Close(); };
            Load += delegate { Query(); };
        }

        /// <summary>
        /// 按所选时间段和筛选查询;返回查询到的行
        /// </summary>
        public DataTable Query()
        {
            wdb db = new wdb();
            DataSet ds = db.GetDataSet(m_query.Sql, 0,
                new SqlParameter("@begin", dtpBegin.Value.Date),
                new SqlParameter("@end", dtpEnd.Value.Date.AddDays(1)),
                new SqlParameter("@key", tbKey.Text.Trim()));
            if (db.StrLastWdbMessage != string.Empty)
            {
                MessageBox.Show(this, db.StrLastWdbMessage, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return null;
            }
            DataTable dt = ds.Tables[0];
            dgvRows.DataSource = dt;
            lbSum.Text = "共 " + dt.Rows.Count + " 行" + Totals(dt);
            return dt;
        }

        /// <summary>
        /// 时间段和筛选
        /// </summary>
        public void SetConditions(DateTime dBegin, DateTime dEnd, string strKey)
        {
            dtpBegin.Value = dBegin;
            dtpEnd.Value = dEnd;
            tbKey.Text = strKey;
        }

        /// <summary>
        /// 数值列的合计
        /// </summary>
        private string Totals(DataTable dt)
        {
            string strTotals = "";
            foreach (DataColumn column in dt.Columns.Cast<DataColumn>().Where(c => (c.DataType == typeof(decimal) || c.DataType == typeof(double)
                || c.DataType == typeof(int) || c.DataType == typeof(long)) && (m_query.Totals == null || m_query.Totals.Contains(c.ColumnName))))
            {
                decimal dSum = dt.Rows.Cast<DataRow>().Where(r => r[column] != DBNull.Value).Sum(r => Convert.ToDecimal(r[column]));
                strTotals += "  " + Caption(column.ColumnName) + ": " + dSum.ToString(column.DataType == typeof(decimal) ? "N2" : "N0");
            }
            return strTotals == "" ? "" : "    合计" + strTotals;
        }

        private string Caption(string strColumn)
        {
            int i = Array.IndexOf(m_query.Captions, strColumn);
            return i >= 0 && i % 2 == 0 && i + 1 < m_query.Captions.Length ? m_query.Captions[i + 1] : strColumn;
        }

        private void CaptionColumns()
        {
            foreach (DataGridViewColumn column in dgvRows.Columns)
            {
                column.HeaderText = Caption(column.DataPropertyName);
                if (column.ValueType == typeof(decimal))
                {
                    column.DefaultCellStyle.Format = "N2";
                }
            }
        }
    }
}
