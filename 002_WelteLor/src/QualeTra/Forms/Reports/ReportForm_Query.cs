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
            // 库存预警: the stocked products whose stock (StkFin) is under their lower limit or over their upper one
            { ReportTypeEnum.Product_ProductStockRemind, new ReportQuery {
                Title = "库存预警", KeyCaption = "编号/名称",
                Sql = "SELECT x.BM, x.NAME, x.DW, x.Stock, x.FKCXX, x.FKCSX FROM (SELECT c.BM, c.NAME, c.DW, c.FKCXX, c.FKCSX,"
                    + " ISNULL((SELECT SUM(s.Stkin - s.Stkout) FROM StkFin s WHERE s.ProID = c.ID AND ISNULL(s.DeleteTag, 0) = 0), 0) AS Stock"
                    + " FROM Base_Cp c WHERE c.DeleteTag = 0 AND c.JXC = '1' AND (@key = '' OR c.BM LIKE CONCAT('%', @key, '%') OR c.NAME LIKE CONCAT('%', @key, '%'))) x"
                    + " WHERE x.Stock < ISNULL(x.FKCXX, 0) OR (ISNULL(x.FKCSX, 0) > 0 AND x.Stock > x.FKCSX) ORDER BY x.BM",
                Captions = new[] { "BM", "编号", "NAME", "名称", "DW", "单位", "Stock", "库存", "FKCXX", "库存下限", "FKCSX", "库存上限" },
                Totals = new[] { "Stock" } } },
            // 会员操作统计报表: the card records (KH_CARD_LOG) of the period by kind: how many, the money put on
            // the cards, what was paid, paid from the cards, left owing
            { ReportTypeEnum.Membership_CardOpt, new ReportQuery {
                Title = "会员操作统计报表", KeyCaption = "操作类型",
                Sql = "SELECT l.LogType, COUNT(*) AS Cnt, SUM(l.SaveMoney) AS SaveMoney, SUM(l.DonateMoney) AS DonateMoney,"
                    + " SUM(l.CashPrice + l.BankPrice + l.WXPrice + l.ZFBPrice + l.TGPrice + l.OtherPrice) AS Paid, SUM(l.CardPrice) AS CardPrice,"
                    + " SUM(l.Debt) AS Debt FROM KH_CARD_LOG l WHERE l.IsCancel = 0 AND l.OptTime >= @begin AND l.OptTime < @end"
                    + " AND (@key = '' OR l.LogType LIKE CONCAT('%', @key, '%')) GROUP BY l.LogType ORDER BY l.LogType",
                Captions = new[] { "LogType", "操作类型", "Cnt", "次数", "SaveMoney", "储值金额", "DonateMoney", "赠送金额", "Paid", "收款",
                    "CardPrice", "卡支付", "Debt", "欠款" },
                Totals = new[] { "Cnt", "SaveMoney", "DonateMoney", "Paid", "CardPrice", "Debt" } } },
            // 会员类别统计报表: the cards of each card type: how many (in use, stopped, returned), the new ones of
            // the period, their balances, gift balances, points and debts now
            { ReportTypeEnum.Membership_CardTypeSum, new ReportQuery {
                Title = "会员类别统计报表", KeyCaption = "卡类型",
                Sql = "SELECT ISNULL(c.Name, '(无)') AS CardTypeName, COUNT(*) AS Cnt, SUM(CASE WHEN k.CARDSTATE = 0 THEN 1 ELSE 0 END) AS InUse,"
                    + " SUM(CASE WHEN k.CARDSTATE = 1 THEN 1 ELSE 0 END) AS Stopped, SUM(CASE WHEN k.CARDSTATE = 3 THEN 1 ELSE 0 END) AS Returned,"
                    + " SUM(CASE WHEN k.RQ >= @begin AND k.RQ < @end THEN 1 ELSE 0 END) AS NewCnt, SUM(k.CARDSUM) AS Balance, SUM(k.LDSUM) AS Donate,"
                    + " SUM(k.POINT) AS Point, SUM(k.Debt) AS Debt FROM Base_kh k LEFT JOIN Base_Card c ON c.CardID = k.CARDTYPE"
                    + " WHERE k.DeleteTag = 0 AND k.CARDNO IS NOT NULL AND (@key = '' OR c.Name LIKE CONCAT('%', @key, '%'))"
                    + " GROUP BY c.Name ORDER BY c.Name",
                Captions = new[] { "CardTypeName", "卡类型", "Cnt", "卡数", "InUse", "正常", "Stopped", "停用", "Returned", "已退卡", "NewCnt", "本期新卡",
                    "Balance", "余额", "Donate", "赠送余额", "Point", "积分", "Debt", "欠款" },
                Totals = new[] { "Cnt", "InUse", "Stopped", "Returned", "NewCnt", "Balance", "Donate", "Point", "Debt" } } },
            // 跨店消费报表: the sales of the period paid by a member card in another store than the one that
            // issued the card
            { ReportTypeEnum.Membership_CrossStoreConsumeReport, new ReportQuery {
                Title = "跨店消费报表", KeyCaption = "卡号/姓名",
                Sql = "SELECT l.OptTime, l.SaleNo, l.VIPCardNo, l.MembershipName, ISNULL(hb.DepName, k.UFD) AS CardStore,"
                    + " ISNULL(sb.DepName, l.UFD) AS SaleStore, l.CardPrice, l.DonateMoney,"
                    + " l.CashPrice + l.BankPrice + l.WXPrice + l.ZFBPrice + l.TGPrice + l.OtherPrice AS Paid"
                    + " FROM KH_CARD_LOG l JOIN Base_kh k ON k.ID = l.ClientID LEFT JOIN Base_Branch hb ON hb.ufd = k.UFD"
                    + " LEFT JOIN Base_Branch sb ON sb.ufd = l.UFD WHERE l.LogType = '消费' AND l.IsCancel = 0 AND l.UFD <> k.UFD"
                    + " AND l.OptTime >= @begin AND l.OptTime < @end"
                    + " AND (@key = '' OR l.VIPCardNo LIKE CONCAT('%', @key, '%') OR l.MembershipName LIKE CONCAT('%', @key, '%')) ORDER BY l.OptTime",
                Captions = new[] { "OptTime", "时间", "SaleNo", "单号", "VIPCardNo", "卡号", "MembershipName", "姓名", "CardStore", "发卡门店",
                    "SaleStore", "消费门店", "CardPrice", "卡支付", "DonateMoney", "赠送支付", "Paid", "其它支付" },
                Totals = new[] { "CardPrice", "DonateMoney", "Paid" } } },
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
