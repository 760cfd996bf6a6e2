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
            /// <summary>
            /// Flat pairs of column name then caption, read by Caption: names sit at even positions
            /// with their captions right after them. Columns not named here keep their own names as
            /// headers, and the empty default makes every header the column name.
            /// </summary>
            public string[] Captions = new string[0];
            /// <summary>
            /// Names of the columns Totals sums, chosen among the result's decimal, double, int and
            /// long columns. Null sums every such column. An empty array, as the attendance detail
            /// has, sums none, so the status line then shows only the row count.
            /// </summary>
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
            // The cashier's reports over the settled bills (jxc_dan type TLT, flag Y) of the period and
            // their lines (Jxc_Cps: ITEM_TYPE 0 product, 1 service, 2 visit count taken from a card).
            // 消费项目报表: every line
            { ReportTypeEnum.Income_ConsumeItemReport, new ReportQuery {
                Title = "消费项目报表", KeyCaption = "项目/客户",
                Sql = "SELECT d.date AS SaleDate, d.dno, d.cus_code, c.ITEM_NAME, CASE c.ITEM_TYPE WHEN '0' THEN '产品' WHEN '2' THEN '计次' ELSE '服务' END AS ItemType,"
                    + " c.PRICE, c.QTY, c.ZK, c.AMOUNT, c.TIMES FROM jxc_dan d INNER JOIN Jxc_Cps c ON c.DNO = d.dno WHERE d.type = 'TLT' AND d.flag = 'Y' AND d.date >= @begin AND d.date < @end"
                    + " AND (@key = '' OR c.ITEM_NAME LIKE CONCAT('%', @key, '%') OR d.cus_code LIKE CONCAT('%', @key, '%')) ORDER BY d.date, d.dno, c.PX",
                Captions = new[] { "SaleDate", "时间", "dno", "单号", "cus_code", "客户", "ITEM_NAME", "项目", "ItemType", "类型",
                    "PRICE", "单价", "QTY", "数量", "ZK", "折扣%", "AMOUNT", "金额", "TIMES", "计次" },
                Totals = new[] { "QTY", "AMOUNT", "TIMES" } } },
            // 服务项目汇总: services (and visit counts) by item
            { ReportTypeEnum.Income_SrvItemSum, new ReportQuery {
                Title = "服务项目汇总", KeyCaption = "项目",
                Sql = "SELECT f.BM, c.ITEM_NAME, SUM(CASE WHEN c.ITEM_TYPE = '1' THEN c.QTY ELSE 0 END) AS Qty, SUM(c.TIMES) AS Times, SUM(c.AMOUNT) AS Amount"
                    + " FROM jxc_dan d INNER JOIN Jxc_Cps c ON c.DNO = d.dno WHERE d.type = 'TLT' AND d.flag = 'Y' AND d.date >= @begin AND d.date < @end AND c.ITEM_TYPE IN ('1', '2') AND (@key = '' OR c.ITEM_NAME LIKE CONCAT('%', @key, '%'))"
                    .Replace("WHERE d.type", "LEFT JOIN Base_Fw f ON f.ID = c.ProID WHERE d.type")
                    + " GROUP BY f.BM, c.ITEM_NAME ORDER BY f.BM",
                Captions = new[] { "BM", "编码", "ITEM_NAME", "服务项目", "Qty", "次数", "Times", "计次", "Amount", "金额" } } },
            // 服务类别汇总: services by their category
            { ReportTypeEnum.Income_SrnTypeSum, new ReportQuery {
                Title = "服务类别汇总", KeyCaption = "类别",
                Sql = "SELECT ISNULL(l.lbmc, '未分类') AS TypeName, COUNT(*) AS Cnt, SUM(CASE WHEN c.ITEM_TYPE = '1' THEN c.QTY ELSE 0 END) AS Qty,"
                    + " SUM(c.TIMES) AS Times, SUM(c.AMOUNT) AS Amount"
                    + " FROM jxc_dan d INNER JOIN Jxc_Cps c ON c.DNO = d.dno WHERE d.type = 'TLT' AND d.flag = 'Y' AND d.date >= @begin AND d.date < @end AND c.ITEM_TYPE IN ('1', '2')"
                    .Replace("WHERE d.type", "LEFT JOIN Base_Fw f ON f.ID = c.ProID LEFT JOIN " + Categories + " l ON l.lbid = f.LBID WHERE d.type")
                    + " AND (@key = '' OR ISNULL(l.lbmc, '') LIKE CONCAT('%', @key, '%')) GROUP BY ISNULL(l.lbmc, '未分类') ORDER BY TypeName",
                Captions = new[] { "TypeName", "服务类别", "Cnt", "笔数", "Qty", "次数", "Times", "计次", "Amount", "金额" } } },
            // 产品项目汇总: products by item
            { ReportTypeEnum.Income_ProItemSum, new ReportQuery {
                Title = "产品项目汇总", KeyCaption = "产品",
                Sql = "SELECT p.BM, c.ITEM_NAME, SUM(c.QTY) AS Qty, SUM(c.AMOUNT) AS Amount"
                    + " FROM jxc_dan d INNER JOIN Jxc_Cps c ON c.DNO = d.dno WHERE d.type = 'TLT' AND d.flag = 'Y' AND d.date >= @begin AND d.date < @end AND c.ITEM_TYPE = '0' AND (@key = '' OR c.ITEM_NAME LIKE CONCAT('%', @key, '%'))"
                    .Replace("WHERE d.type", "LEFT JOIN Base_Cp p ON p.ID = c.ProID WHERE d.type")
                    + " GROUP BY p.BM, c.ITEM_NAME ORDER BY p.BM",
                Captions = new[] { "BM", "编码", "ITEM_NAME", "产品", "Qty", "数量", "Amount", "金额" } } },
            // 产品类别汇总: products by their category
            { ReportTypeEnum.Income_ProTypeSum, new ReportQuery {
                Title = "产品类别汇总", KeyCaption = "类别",
                Sql = "SELECT ISNULL(l.lbmc, '未分类') AS TypeName, COUNT(*) AS Cnt, SUM(c.QTY) AS Qty, SUM(c.AMOUNT) AS Amount"
                    + " FROM jxc_dan d INNER JOIN Jxc_Cps c ON c.DNO = d.dno WHERE d.type = 'TLT' AND d.flag = 'Y' AND d.date >= @begin AND d.date < @end AND c.ITEM_TYPE = '0'"
                    .Replace("WHERE d.type", "LEFT JOIN Base_Cp p ON p.ID = c.ProID LEFT JOIN " + Categories + " l ON l.lbid = p.LB WHERE d.type")
                    + " AND (@key = '' OR ISNULL(l.lbmc, '') LIKE CONCAT('%', @key, '%')) GROUP BY ISNULL(l.lbmc, '未分类') ORDER BY TypeName",
                Captions = new[] { "TypeName", "产品类别", "Cnt", "笔数", "Qty", "数量", "Amount", "金额" } } },
            // 产品消费统计: the products each customer bought
            { ReportTypeEnum.Income_ProConsumStatistics, new ReportQuery {
                Title = "产品消费统计", KeyCaption = "客户/产品",
                Sql = "SELECT d.cus_code, c.ITEM_NAME, COUNT(DISTINCT d.dno) AS Bills, SUM(c.QTY) AS Qty, SUM(c.AMOUNT) AS Amount"
                    + " FROM jxc_dan d INNER JOIN Jxc_Cps c ON c.DNO = d.dno WHERE d.type = 'TLT' AND d.flag = 'Y' AND d.date >= @begin AND d.date < @end AND c.ITEM_TYPE = '0'"
                    + " AND (@key = '' OR d.cus_code LIKE CONCAT('%', @key, '%') OR c.ITEM_NAME LIKE CONCAT('%', @key, '%'))"
                    + " GROUP BY d.cus_code, c.ITEM_NAME ORDER BY d.cus_code, c.ITEM_NAME",
                Captions = new[] { "cus_code", "客户", "ITEM_NAME", "产品", "Bills", "单数", "Qty", "数量", "Amount", "金额" } } },
            // 每日消费汇总: the bills of each day with what was paid each way
            { ReportTypeEnum.Income_DailyConsumeSum, new ReportQuery {
                Title = "每日消费汇总", KeyCaption = null,
                Sql = "SELECT CONVERT(VARCHAR(10), d.date, 120) AS SaleDay, COUNT(*) AS Bills, SUM(d.sum_money) AS SumMoney, SUM(d.free_money) AS FreeMoney,"
                    + " SUM((SELECT ISNULL(SUM(p.AMOUNT), 0) FROM Xs_Pay p WHERE p.DNO = d.dno AND p.PAY_TYPE = 'XJ')) AS Cash,"
                    + " SUM((SELECT ISNULL(SUM(p.AMOUNT), 0) FROM Xs_Pay p WHERE p.DNO = d.dno AND p.PAY_TYPE IN ('KY', 'ZS'))) AS Card,"
                    + " SUM((SELECT ISNULL(SUM(p.AMOUNT), 0) FROM Xs_Pay p WHERE p.DNO = d.dno AND p.PAY_TYPE NOT IN ('XJ', 'KY', 'ZS'))) AS Others"
                    + " FROM jxc_dan d WHERE d.type = 'TLT' AND d.flag = 'Y' AND d.date >= @begin AND d.date < @end"
                    + " GROUP BY CONVERT(VARCHAR(10), d.date, 120) ORDER BY SaleDay",
                Captions = new[] { "SaleDay", "日期", "Bills", "单数", "SumMoney", "应收", "FreeMoney", "优惠", "Cash", "现金", "Card", "会员卡", "Others", "其他支付" } } },
            // 支出明细, 支出汇总, 收入明细, 收入汇总: the registered entries of other income and expenses (收支登记) of the period, each or by item
            { ReportTypeEnum.IncomeAndExpense_ExpenseDetail, OtherRegisterDetail("支出明细", "支出") },
            { ReportTypeEnum.IncomeAndExpense_ExpenseSumReport, OtherRegisterSum("支出汇总", "支出") },
            { ReportTypeEnum.IncomeAndExpense_IncomeDetail, OtherRegisterDetail("收入明细", "收入") },
            { ReportTypeEnum.IncomeAndExpense_IncomeSumReport, OtherRegisterSum("收入汇总", "收入") },
            // 积分兑换明细, 积分兑换汇总: the members' redemptions of points for gifts (积分兑换) of the period, each or by gift
            { ReportTypeEnum.Point_PiontExchangeDetail, new ReportQuery {
                Title = "积分兑换明细", KeyCaption = "卡号/姓名",
                Sql = "SELECT e.OptTime, e.CardNo, e.MemberName, e.GiftName, e.Qty, e.Point, e.TotalPoint, e.PointAfter, e.NOTE FROM JF_GIFT_EXCHANGE e"
                    + " WHERE e.OptTime >= @begin AND e.OptTime < @end"
                    + " AND (@key = '' OR e.CardNo LIKE CONCAT('%', @key, '%') OR e.MemberName LIKE CONCAT('%', @key, '%')) ORDER BY e.OptTime",
                Captions = new[] { "OptTime", "时间", "CardNo", "卡号", "MemberName", "姓名", "GiftName", "礼品", "Qty", "数量", "Point", "每件积分",
                    "TotalPoint", "积分", "PointAfter", "剩余积分", "NOTE", "备注" },
                Totals = new[] { "Qty", "TotalPoint" } } },
            { ReportTypeEnum.Point_PionExchangeSum, new ReportQuery {
                Title = "积分兑换汇总", KeyCaption = "礼品",
                Sql = "SELECT e.GiftName, COUNT(*) AS Cnt, CONVERT(INT, SUM(e.Qty)) AS Qty, SUM(e.TotalPoint) AS TotalPoint FROM JF_GIFT_EXCHANGE e"
                    + " WHERE e.OptTime >= @begin AND e.OptTime < @end AND (@key = '' OR e.GiftName LIKE CONCAT('%', @key, '%'))"
                    + " GROUP BY e.GiftName ORDER BY e.GiftName",
                Captions = new[] { "GiftName", "礼品", "Cnt", "次数", "Qty", "数量", "TotalPoint", "积分" } } },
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
            // 物料消耗统计: the goods taken for use (goods-outs of type 领用出库) of the period by handler and product, at their cost
            { ReportTypeEnum.Wages_MaterialConsumeStatistics, new ReportQuery {
                Title = "物料消耗统计", KeyCaption = "经手人/产品",
                Sql = "SELECT ISNULL(u.USER_NAME, u.USER_ID) AS Handler, c.BM, c.NAME, c.DW, COUNT(DISTINCT d.dd_DocumentID) AS Docs, SUM(p.dp_Count) AS Quantity, SUM(p.dp_Moneys) AS Cost"
                    + " FROM StoreProductOut p JOIN StoreOutDoc d ON d.dd_DocumentID = p.dp_ddID JOIN Base_Cp c ON c.CP_NO = p.dp_Product_ID"
                    + " JOIN Base_SystemDictionary t ON t.FieldCode = 'ProductOutDoc' AND t.FieldContentCode = CONVERT(VARCHAR(10), d.dd_TypeItemID) AND t.FieldContentName = '领用出库'"
                    + " LEFT JOIN BASE_USER u ON u.USER_NO = d.dd_EmployeeID WHERE d.dd_Date >= @begin AND d.dd_Date < @end AND (@key = ''"
                    + " OR ISNULL(u.USER_NAME, u.USER_ID) LIKE CONCAT('%', @key, '%') OR c.BM LIKE CONCAT('%', @key, '%') OR c.NAME LIKE CONCAT('%', @key, '%'))"
                    + " GROUP BY d.dd_EmployeeID, u.USER_NAME, u.USER_ID, c.ID, c.BM, c.NAME, c.DW ORDER BY Handler, c.BM",
                Captions = new[] { "Handler", "经手人", "BM", "编号", "NAME", "名称", "DW", "单位", "Docs", "单据数", "Quantity", "数量", "Cost", "成本" },
                Totals = new[] { "Quantity", "Cost" } } },
            // 会员操作统计报表: the card records of the member ledger (TemSaleLog: top-ups, sales on a card and
            // card operations) of the period by kind: how many, the money put on the cards, what was paid,
            // paid from the cards, left owing (TemSale.DebtPay)
            { ReportTypeEnum.Membership_CardOpt, new ReportQuery {
                Title = "会员操作统计报表", KeyCaption = "操作类型",
                Sql = "SELECT x.LogType, COUNT(*) AS Cnt, SUM(x.SaveMoney) AS SaveMoney, SUM(x.DonateMoney) AS DonateMoney, SUM(x.Paid) AS Paid,"
                    + " SUM(x.CardPrice) AS CardPrice, SUM(x.Debt) AS Debt FROM (SELECT " + WelteLor.DAL.Hy_CardOptDAL.LogTypeName + " AS LogType,"
                    + " l.SaveMoney, l.DonateMoney, l.CashPrice + l.BankPrice + l.WXPrice + l.ZFBPrice + l.TGPrice + l.OtherPrice AS Paid, l.CardPrice,"
                    + " ISNULL(s.DebtPay, 0) AS Debt FROM TemSaleLog l LEFT JOIN TemSale s ON s.SaleNo = l.SaleNo"
                    + " WHERE l.IsCancel = '0' AND ISNULL(l.VIPCardNo, '') <> '' AND l.LogDate >= @begin AND l.LogDate < @end) x"
                    + " WHERE (@key = '' OR x.LogType LIKE CONCAT('%', @key, '%')) GROUP BY x.LogType ORDER BY x.LogType",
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
            // 考勤明细报表: the employees' days (KQ_DAY) with their state as 员工考勤 marks it: late after
            // the store's clock-in time, early before its clock-out time, absent when a past day is not
            // both clocked in and out
            { ReportTypeEnum.EmployeeAttendance_AttendanceDetail, new ReportQuery {
                Title = "考勤明细报表", KeyCaption = "工号/姓名",
                Sql = "SELECT x.RQ, x.USER_ID, x.NAME, x.OPEN_TIME, x.CLOSE_TIME,"
                    + " CASE WHEN x.DAY_OPEN <> 1 OR x.DAY_CLOSE <> 1 THEN (CASE WHEN x.RQ < CAST(GETDATE() AS DATE) THEN '缺勤' WHEN x.DAY_OPEN = 1 THEN '已签到' ELSE '未签到' END)"
                    + " WHEN x.Late = 1 AND x.Early = 1 THEN '迟到,早退' WHEN x.Late = 1 THEN '迟到' WHEN x.Early = 1 THEN '早退' ELSE '正常' END AS State, x.BZ"
                    + " FROM (" + AttendanceDays + ") x ORDER BY x.RQ, x.USER_ID",
                Captions = new[] { "RQ", "日期", "USER_ID", "工号", "NAME", "姓名", "OPEN_TIME", "签到", "CLOSE_TIME", "签退", "State", "状态", "BZ", "备注" },
                Totals = new string[0] } },
            // 考勤统计报表: per employee (the working ones and those with days or leave in the period)
            // the days worked, late, early and absent as above, and the days of leave (缺勤管理)
            { ReportTypeEnum.EmployeeAttendance_AttendanceStatistics, new ReportQuery {
                Title = "考勤统计报表", KeyCaption = "工号/姓名",
                Sql = "SELECT y.ID, y.NAME,"
                    + " CAST(ISNULL(SUM(CASE WHEN x.DAY_OPEN = 1 AND x.DAY_CLOSE = 1 THEN 1 ELSE 0 END), 0) AS INT) AS WorkDays,"
                    + " CAST(ISNULL(SUM(x.Late), 0) AS INT) AS LateDays, CAST(ISNULL(SUM(x.Early), 0) AS INT) AS EarlyDays,"
                    + " CAST(ISNULL(SUM(CASE WHEN x.RQ < CAST(GETDATE() AS DATE) AND (x.DAY_OPEN <> 1 OR x.DAY_CLOSE <> 1) THEN 1 ELSE 0 END), 0) AS INT) AS AbsentDays,"
                    + " ISNULL((SELECT SUM(a.DAYS) FROM YG_ABSENCE a WHERE a.EMPLOYEE_ID = y.ID AND a.BEGIN_DATE >= @begin AND a.BEGIN_DATE < @end), 0) AS LeaveDays"
                    + " FROM base_yg y LEFT JOIN (" + AttendanceDays + ") x ON x.USER_ID = y.ID"
                    + " WHERE ISNULL(y.RecordStatus, '') <> 'Deleted' AND (@key = '' OR y.ID LIKE CONCAT('%', @key, '%') OR y.NAME LIKE CONCAT('%', @key, '%'))"
                    + " AND (y.state = 1 OR x.USER_ID IS NOT NULL OR EXISTS (SELECT 1 FROM YG_ABSENCE a WHERE a.EMPLOYEE_ID = y.ID AND a.BEGIN_DATE >= @begin AND a.BEGIN_DATE < @end))"
                    + " GROUP BY y.ID, y.NAME ORDER BY y.ID",
                Captions = new[] { "ID", "工号", "NAME", "姓名", "WorkDays", "出勤天数", "LateDays", "迟到天数", "EarlyDays", "早退天数", "AbsentDays", "缺勤天数", "LeaveDays", "请假天数" } } },
            // 提成明细: each employee's share of each line of the settled bills and its commission
            { ReportTypeEnum.Wages_PercentageDetail, new ReportQuery {
                Title = "提成明细", KeyCaption = "工号/姓名",
                Sql = SalesDetail(CardLines),
                Captions = SalesCaptions, Totals = new[] { "QTY", "AMOUNT", "TC" } } },
            // 服务业绩明细, 产品业绩明细: the same lines, services (and count items) or products
            { ReportTypeEnum.Wages_SrvPerformanceDetail, new ReportQuery {
                Title = "服务业绩明细", KeyCaption = "工号/姓名",
                Sql = SalesDetail(" AND c.ITEM_TYPE <> '0'"),
                Captions = SalesCaptions, Totals = new[] { "QTY", "AMOUNT", "TC" } } },
            { ReportTypeEnum.Wages_ProPerformanceDetail, new ReportQuery {
                Title = "产品业绩明细", KeyCaption = "工号/姓名",
                Sql = SalesDetail(" AND c.ITEM_TYPE = '0'"),
                Captions = SalesCaptions, Totals = new[] { "QTY", "AMOUNT", "TC" } } },
            // 员工业绩统计: per employee the performance of services, count items, products and card records, and the commissions
            { ReportTypeEnum.Wages_EmployeePerformanceStatistics, new ReportQuery {
                Title = "员工业绩统计", KeyCaption = "工号/姓名",
                Sql = "SELECT x.YgID, x.NAME, SUM(CASE WHEN x.ITEM_TYPE = '1' THEN x.AMOUNT ELSE 0 END) AS SRV,"
                    + " SUM(CASE WHEN x.ITEM_TYPE = '2' THEN x.AMOUNT ELSE 0 END) AS CNT, SUM(CASE WHEN x.ITEM_TYPE = '0' THEN x.AMOUNT ELSE 0 END) AS PRO,"
                    + " SUM(CASE WHEN x.ITEM_TYPE = 'K' THEN x.AMOUNT ELSE 0 END) AS CARD,"
                    + " SUM(x.AMOUNT) AS AMOUNT, SUM(x.TC) AS TC FROM (" + SalesLines + CardLines + ") x GROUP BY x.YgID, x.NAME ORDER BY x.YgID",
                Captions = new[] { "YgID", "工号", "NAME", "姓名", "SRV", "服务业绩", "CNT", "计次业绩", "PRO", "产品业绩", "CARD", "开卡/充值/充次业绩", "AMOUNT", "合计业绩", "TC", "提成" } } },
            // 员工销售额统计: per employee the bills taken part in and the amount of the shares
            { ReportTypeEnum.Wages_EmployeeSaleAmountStatistics, new ReportQuery {
                Title = "员工销售额统计", KeyCaption = "工号/姓名",
                Sql = "SELECT x.YgID, x.NAME, COUNT(DISTINCT x.dno) AS BILLS, SUM(x.AMOUNT) AS AMOUNT FROM (" + SalesLines + ") x"
                    + " GROUP BY x.YgID, x.NAME ORDER BY x.YgID",
                Captions = new[] { "YgID", "工号", "NAME", "姓名", "BILLS", "单数", "AMOUNT", "销售额" } } },
            // 业绩组汇总: per performance group (员工业绩组) the employees, performance and commissions
            { ReportTypeEnum.Wages_GroupsPerformanceSum, new ReportQuery {
                Title = "业绩组汇总", KeyCaption = "业绩组",
                Sql = "SELECT ISNULL(g.mc, '(未分组)') AS GROUP_NAME, COUNT(DISTINCT x.YgID) AS EMPLOYEES, SUM(x.AMOUNT) AS AMOUNT, SUM(x.TC) AS TC"
                    + " FROM (" + SalesLines.Replace(" AND (@key = ''", " AND ('' = ''") + ") x INNER JOIN base_yg y ON y.ID = x.YgID LEFT JOIN base_department g ON g.id = y.BMID"
                    + " WHERE (@key = '' OR g.mc LIKE CONCAT('%', @key, '%')) GROUP BY g.mc ORDER BY g.mc",
                Captions = new[] { "GROUP_NAME", "业绩组", "EMPLOYEES", "人数", "AMOUNT", "业绩", "TC", "提成" } } },
            // 开卡业绩明细, 充值业绩明细, 充次业绩明细: the card records of the kind with the employees credited
            { ReportTypeEnum.Wages_RegisterPerformanceDetail, new ReportQuery {
                Title = "开卡业绩明细", KeyCaption = "工号/姓名", Sql = CardShares("开卡") + " ORDER BY l.OptTime, l.LogID",
                Captions = CardCaptions, Totals = new[] { "Share", "TC" } } },
            { ReportTypeEnum.Wages_AddMoneyPerformanceDetail, new ReportQuery {
                Title = "充值业绩明细", KeyCaption = "工号/姓名", Sql = CardShares("充值") + " ORDER BY l.OptTime, l.LogID",
                Captions = CardCaptions, Totals = new[] { "Share", "TC" } } },
            { ReportTypeEnum.Wages_PackagePerformanceDetail, new ReportQuery {
                Title = "充次业绩明细", KeyCaption = "工号/姓名", Sql = CardShares("充次") + " ORDER BY l.OptTime, l.LogID",
                Captions = CardCaptions, Totals = new[] { "Share", "TC" } } },
            // 还款业绩明细: the repayments (还款 records) with the employees credited in 按单还款 and their performance
            { ReportTypeEnum.Wages_RepayPerformanceDetail, new ReportQuery {
                Title = "还款业绩明细", KeyCaption = "工号/姓名",
                Sql = "SELECT l.LogDate, l.SaleNo, l.VIPCardNo, l.MembershipName, l.CashPrice + l.BankPrice + l.WXPrice + l.ZFBPrice + l.OtherPrice AS Repay,"
                    + " x.YgID, y.NAME AS YgName, x.Drawing, x.Performance FROM TemSaleLog l INNER JOIN ("
                    + "SELECT LogID, EmployeeID1 AS YgID, Drawing1 AS Drawing, Performance1 AS Performance FROM HyDebtAndRepayRewardSet"
                    + " UNION ALL SELECT LogID, EmployeeID2, Drawing2, Performance2 FROM HyDebtAndRepayRewardSet"
                    + " UNION ALL SELECT LogID, EmployeeID3, Drawing3, Performance3 FROM HyDebtAndRepayRewardSet"
                    + " UNION ALL SELECT LogID, EmployeeID4, Drawing4, Performance4 FROM HyDebtAndRepayRewardSet) x ON x.LogID = l.LogID"
                    + " LEFT JOIN base_yg y ON y.ID = x.YgID"
                    + " WHERE l.LogType = '还款' AND l.IsCancel = '0' AND x.YgID <> '' AND l.LogDate >= @begin AND l.LogDate < @end"
                    + " AND (@key = '' OR x.YgID LIKE CONCAT('%', @key, '%') OR y.NAME LIKE CONCAT('%', @key, '%')) ORDER BY l.LogDate, l.LogID",
                Captions = new[] { "LogDate", "时间", "SaleNo", "单号", "VIPCardNo", "卡号", "MembershipName", "会员", "Repay", "还款金额",
                    "YgID", "工号", "YgName", "员工", "Drawing", "比例", "Performance", "业绩" },
                Totals = new[] { "Performance" } } },
            // 开卡业绩汇总: per employee the cards opened and the amount credited
            { ReportTypeEnum.Wages_RegisterPerformanceSum, new ReportQuery {
                Title = "开卡业绩汇总", KeyCaption = "工号/姓名",
                Sql = "SELECT x.YgID, x.YgName, COUNT(DISTINCT x.SaleNo) AS CARDS, SUM(x.Share) AS Share, SUM(x.TC) AS TC FROM (" + CardShares("开卡") + ") x"
                    + " GROUP BY x.YgID, x.YgName ORDER BY x.YgID",
                Captions = new[] { "YgID", "工号", "YgName", "姓名", "CARDS", "开卡数", "Share", "业绩", "TC", "提成" } } },
            // 介绍人统计报表: the members who joined in the period (RQ) by who introduced them (INVITER_CARDNO), with their top-ups and spending
            { ReportTypeEnum.Customer_ReferrerReport, new ReportQuery {
                Title = "介绍人统计报表", KeyCaption = "介绍人卡号/姓名",
                Sql = "SELECT k.INVITER_CARDNO AS RefCardNo, ISNULL(r.NAME, '') AS RefName, COUNT(*) AS Members, SUM(k.CKSUM) AS AddMoney, SUM(k.XFSUM) AS Consume"
                    + " FROM Base_kh k LEFT JOIN Base_kh r ON r.CARDNO = k.INVITER_CARDNO"
                    + " WHERE k.DeleteTag = 0 AND ISNULL(k.INVITER_CARDNO, '') <> '' AND k.RQ >= @begin AND k.RQ < @end"
                    + " AND (@key = '' OR k.INVITER_CARDNO LIKE CONCAT('%', @key, '%') OR r.NAME LIKE CONCAT('%', @key, '%'))"
                    + " GROUP BY k.INVITER_CARDNO, r.NAME ORDER BY COUNT(*) DESC, k.INVITER_CARDNO",
                Captions = new[] { "RefCardNo", "介绍人卡号", "RefName", "介绍人", "Members", "介绍会员数", "AddMoney", "会员充值", "Consume", "会员消费" } } },
            // 介绍人明细报表: each member who joined in the period with who introduced him
            { ReportTypeEnum.Customer_ReferrerDetail, new ReportQuery {
                Title = "介绍人明细报表", KeyCaption = "介绍人卡号/姓名",
                Sql = "SELECT k.INVITER_CARDNO AS RefCardNo, ISNULL(r.NAME, '') AS RefName, k.CARDNO, k.NAME, k.MOB, ISNULL(c.Name, '') AS CardType, k.RQ,"
                    + " k.CKSUM, k.XFSUM FROM Base_kh k LEFT JOIN Base_kh r ON r.CARDNO = k.INVITER_CARDNO LEFT JOIN Base_Card c ON c.CardID = k.CARDTYPE"
                    + " WHERE k.DeleteTag = 0 AND ISNULL(k.INVITER_CARDNO, '') <> '' AND k.RQ >= @begin AND k.RQ < @end"
                    + " AND (@key = '' OR k.INVITER_CARDNO LIKE CONCAT('%', @key, '%') OR r.NAME LIKE CONCAT('%', @key, '%'))"
                    + " ORDER BY k.INVITER_CARDNO, k.RQ",
                Captions = new[] { "RefCardNo", "介绍人卡号", "RefName", "介绍人", "CARDNO", "会员卡号", "NAME", "会员", "MOB", "电话",
                    "CardType", "卡类型", "RQ", "开卡时间", "CKSUM", "充值", "XFSUM", "消费" },
                Totals = new[] { "CKSUM", "XFSUM" } } },
            // 回访日志统计报表: the follow-up calls recorded in the period (Base_Hf_Log) by employee and result
            { ReportTypeEnum.Customer_ReVisitLogReport, new ReportQuery {
                Title = "回访日志统计报表", KeyCaption = "员工",
                Sql = "SELECT ISNULL(y.NAME, '(未指定)') AS YgName, COUNT(*) AS Calls, COUNT(DISTINCT l.KH_ID) AS Members,"
                    + " COUNT(CASE WHEN l.RESULT = '满意' THEN 1 END) AS Good, COUNT(CASE WHEN l.RESULT = '一般' THEN 1 END) AS Fair,"
                    + " COUNT(CASE WHEN l.RESULT = '不满意' THEN 1 END) AS Bad, COUNT(CASE WHEN l.RESULT = '未接通' THEN 1 END) AS NoAnswer"
                    + " FROM Base_Hf_Log l LEFT JOIN base_yg y ON y.ID = l.YG_ID WHERE l.LOG_TIME >= @begin AND l.LOG_TIME < @end"
                    + " AND (@key = '' OR y.NAME LIKE CONCAT('%', @key, '%')) GROUP BY l.YG_ID, y.NAME ORDER BY COUNT(*) DESC",
                Captions = new[] { "YgName", "回访员工", "Calls", "回访次数", "Members", "回访会员数", "Good", "满意", "Fair", "一般",
                    "Bad", "不满意", "NoAnswer", "未接通" } } },
            // 经营决策: rankings, statistics and profit over the settled bills of the period
            // 项目消费排行榜: the services and count items by how often they were taken, then by amount
            { ReportTypeEnum.ManagerDecision_ItemConsumeRanklist, new ReportQuery {
                Title = "项目消费排行榜", KeyCaption = "项目",
                Sql = "SELECT ROW_NUMBER() OVER (ORDER BY SUM(CASE WHEN c.ITEM_TYPE = '1' THEN c.QTY ELSE c.TIMES END) DESC, SUM(c.AMOUNT) DESC) AS RankNo,"
                    + " c.ITEM_NAME, COUNT(DISTINCT d.dno) AS Bills, SUM(CASE WHEN c.ITEM_TYPE = '1' THEN c.QTY ELSE c.TIMES END) AS Uses, SUM(c.AMOUNT) AS Amount"
                    + SettledLines + " AND c.ITEM_TYPE IN ('1', '2') AND (@key = '' OR c.ITEM_NAME LIKE CONCAT('%', @key, '%'))"
                    + " GROUP BY c.ITEM_NAME ORDER BY RankNo",
                Captions = new[] { "RankNo", "名次", "ITEM_NAME", "服务项目", "Bills", "单数", "Uses", "消费次数", "Amount", "金额" },
                Totals = new[] { "Uses", "Amount" } } },
            // 销售排行榜: the products by the amount sold
            { ReportTypeEnum.ManagerDecision_SellRanklist, new ReportQuery {
                Title = "销售排行榜", KeyCaption = "产品",
                Sql = "SELECT ROW_NUMBER() OVER (ORDER BY SUM(c.AMOUNT) DESC, SUM(c.QTY) DESC) AS RankNo, p.BM, c.ITEM_NAME, SUM(c.QTY) AS Qty, SUM(c.AMOUNT) AS Amount"
                    + SettledLines.Replace(" WHERE d.type", " LEFT JOIN Base_Cp p ON p.ID = c.ProID WHERE d.type")
                    + " AND c.ITEM_TYPE = '0' AND (@key = '' OR c.ITEM_NAME LIKE CONCAT('%', @key, '%')) GROUP BY p.BM, c.ITEM_NAME ORDER BY RankNo",
                Captions = new[] { "RankNo", "名次", "BM", "编码", "ITEM_NAME", "产品", "Qty", "数量", "Amount", "销售额" },
                Totals = new[] { "Qty", "Amount" } } },
            // 业绩排行榜: the employees by their performance of services plus products
            { ReportTypeEnum.ManagerDecision_EmployeePerformanceRanklist, new ReportQuery {
                Title = "业绩排行榜", KeyCaption = "工号/姓名",
                Sql = "SELECT ROW_NUMBER() OVER (ORDER BY SUM(CASE WHEN x.ITEM_TYPE <> '2' THEN x.AMOUNT ELSE 0 END) DESC) AS RankNo, x.YgID, x.NAME,"
                    + " SUM(CASE WHEN x.ITEM_TYPE = '1' THEN x.AMOUNT ELSE 0 END) AS SRV, SUM(CASE WHEN x.ITEM_TYPE = '0' THEN x.AMOUNT ELSE 0 END) AS PRO,"
                    + " SUM(CASE WHEN x.ITEM_TYPE <> '2' THEN x.AMOUNT ELSE 0 END) AS AMOUNT FROM (" + SalesLines + ") x GROUP BY x.YgID, x.NAME ORDER BY RankNo",
                Captions = new[] { "RankNo", "名次", "YgID", "工号", "NAME", "姓名", "SRV", "服务业绩", "PRO", "产品业绩", "AMOUNT", "合计业绩" },
                Totals = new[] { "SRV", "PRO", "AMOUNT" } } },
            // 未消费客户统计: the members (registered before the period ends) with no settled bill in the period
            { ReportTypeEnum.ManagerDecision_UnConsumedStatistics, new ReportQuery {
                Title = "未消费客户统计", KeyCaption = "卡号/姓名",
                Sql = "SELECT x.CARDNO, x.NAME, x.MOB, x.CardTypeName, x.CARDSUM, x.LDCS, x.LastDate, DATEDIFF(DAY, x.LastDate, GETDATE()) AS Days FROM ("
                    + "SELECT k.CARDNO, k.NAME, k.MOB, ISNULL(t.Name, '') AS CardTypeName, k.CARDSUM, k.LDCS,"
                    + " (SELECT MAX(d.date) FROM jxc_dan d WHERE d.card_id = k.ID AND d.type = 'TLT' AND d.flag = 'Y') AS LastDate"
                    + " FROM Base_kh k LEFT JOIN Base_Card t ON t.CardID = k.CARDTYPE WHERE k.DeleteTag = 0 AND k.CARDNO IS NOT NULL AND ISNULL(k.RQ, @begin) < @end"
                    + " AND NOT EXISTS (SELECT 1 FROM jxc_dan d WHERE d.card_id = k.ID AND d.type = 'TLT' AND d.flag = 'Y' AND d.date >= @begin AND d.date < @end)"
                    + " AND (@key = '' OR k.CARDNO LIKE CONCAT('%', @key, '%') OR k.NAME LIKE CONCAT('%', @key, '%'))) x ORDER BY x.LastDate, x.CARDNO",
                Captions = new[] { "CARDNO", "卡号", "NAME", "姓名", "MOB", "手机", "CardTypeName", "卡类型", "CARDSUM", "余额", "LDCS", "剩余次数",
                    "LastDate", "最后消费", "Days", "未消费天数" },
                Totals = new[] { "CARDSUM", "LDCS" } } },
            // 店员消费统计: per employee the bills served, the members among them, the services and products and the average bill
            { ReportTypeEnum.ManagerDecision_EmployeeAppraiseStatistics, new ReportQuery {
                Title = "店员消费统计", KeyCaption = "工号/姓名",
                Sql = "SELECT x.YgID, x.NAME, COUNT(DISTINCT x.dno) AS Bills, COUNT(DISTINCT x.card_id) AS Members,"
                    + " SUM(CASE x.ITEM_TYPE WHEN '1' THEN x.QTY WHEN '2' THEN x.TIMES ELSE 0 END) AS SrvQty, SUM(CASE WHEN x.ITEM_TYPE <> '0' THEN x.AMOUNT ELSE 0 END) AS SrvAmount,"
                    + " SUM(CASE WHEN x.ITEM_TYPE = '0' THEN x.QTY ELSE 0 END) AS ProQty, SUM(CASE WHEN x.ITEM_TYPE = '0' THEN x.AMOUNT ELSE 0 END) AS ProAmount,"
                    + " SUM(x.AMOUNT) AS AMOUNT, CONVERT(DECIMAL(18,2), SUM(x.AMOUNT) / COUNT(DISTINCT x.dno)) AS AvgBill"
                    + " FROM (" + SalesLines.Replace("SELECT d.date, d.dno,", "SELECT d.date, d.dno, NULLIF(d.card_id, '') AS card_id, c.TIMES,") + ") x"
                    + " GROUP BY x.YgID, x.NAME ORDER BY x.YgID",
                Captions = new[] { "YgID", "工号", "NAME", "姓名", "Bills", "单数", "Members", "会员人数", "SrvQty", "服务次数", "SrvAmount", "服务金额",
                    "ProQty", "产品数量", "ProAmount", "产品金额", "AMOUNT", "合计金额", "AvgBill", "客单价" },
                Totals = new[] { "Bills", "SrvQty", "SrvAmount", "ProQty", "ProAmount", "AMOUNT" } } },
            // 顾客消费排行榜: the members by what their settled bills came to (less the bills' discounts)
            { ReportTypeEnum.ManagerDecision_MembershipConsumeRanklist, new ReportQuery {
                Title = "顾客消费排行榜", KeyCaption = "卡号/姓名",
                Sql = "SELECT ROW_NUMBER() OVER (ORDER BY SUM(d.sum_money - ISNULL(d.free_money, 0)) DESC) AS RankNo, k.CARDNO, k.NAME, k.MOB,"
                    + " COUNT(*) AS Bills, SUM(d.sum_money - ISNULL(d.free_money, 0)) AS Amount, MAX(d.date) AS LastDate"
                    + " FROM jxc_dan d INNER JOIN Base_kh k ON k.ID = d.card_id WHERE d.type = 'TLT' AND d.flag = 'Y' AND d.date >= @begin AND d.date < @end"
                    + " AND (@key = '' OR k.CARDNO LIKE CONCAT('%', @key, '%') OR k.NAME LIKE CONCAT('%', @key, '%'))"
                    + " GROUP BY k.ID, k.CARDNO, k.NAME, k.MOB ORDER BY RankNo",
                Captions = new[] { "RankNo", "名次", "CARDNO", "卡号", "NAME", "姓名", "MOB", "手机", "Bills", "消费单数", "Amount", "消费金额", "LastDate", "最后消费" },
                Totals = new[] { "Bills", "Amount" } } },
            // 利润分析表: per day the takings (bills paid otherwise than from a card or on credit, money
            // taken for card operations, other income) less the products' cost (purchase price) and the expenses
            { ReportTypeEnum.ManagerDecision_ProfitDissectReport, new ReportQuery {
                Title = "利润分析表", KeyCaption = null,
                Sql = "SELECT x.SaleDay, SUM(CASE WHEN x.Kind = 'S' THEN x.Cash + x.Bank + x.WX + x.ZFB + x.Other ELSE 0 END) AS SaleIn,"
                    + " SUM(CASE WHEN x.Kind = 'C' THEN x.Cash + x.Bank + x.WX + x.ZFB + x.Other ELSE 0 END) AS CardIn, SUM(x.OtherIn) AS OtherIn,"
                    + " SUM(x.Cash + x.Bank + x.WX + x.ZFB + x.Other + x.OtherIn) AS Takings, SUM(x.Cost) AS Cost, SUM(x.Expense) AS Expense,"
                    + " SUM(x.Cash + x.Bank + x.WX + x.ZFB + x.Other + x.OtherIn - x.Cost - x.Expense) AS Profit"
                    + " FROM (" + MoneyFlows + ") x GROUP BY x.SaleDay ORDER BY x.SaleDay",
                Captions = new[] { "SaleDay", "日期", "SaleIn", "收银实收", "CardIn", "会员卡收款", "OtherIn", "其他收入", "Takings", "收入合计",
                    "Cost", "产品成本", "Expense", "支出", "Profit", "利润" } } },
            // 会员业绩消费明细: the lines of the members' settled bills
            { ReportTypeEnum.ManagerDecision_CardConsumeStatistics, new ReportQuery {
                Title = "会员业绩消费明细", KeyCaption = "卡号/姓名",
                Sql = "SELECT d.date AS SaleDate, d.dno, k.CARDNO, k.NAME, c.ITEM_NAME, CASE c.ITEM_TYPE WHEN '0' THEN '产品' WHEN '2' THEN '计次' ELSE '服务' END AS ItemType,"
                    + " c.PRICE, c.QTY, c.AMOUNT, c.TIMES"
                    + SettledLines.Replace(" WHERE d.type", " INNER JOIN Base_kh k ON k.ID = d.card_id WHERE d.type")
                    + " AND (@key = '' OR k.CARDNO LIKE CONCAT('%', @key, '%') OR k.NAME LIKE CONCAT('%', @key, '%')) ORDER BY k.CARDNO, d.date, d.dno, c.PX",
                Captions = new[] { "SaleDate", "时间", "dno", "单号", "CARDNO", "卡号", "NAME", "姓名", "ITEM_NAME", "项目", "ItemType", "类型",
                    "PRICE", "单价", "QTY", "数量", "AMOUNT", "金额", "TIMES", "计次" },
                Totals = new[] { "QTY", "AMOUNT", "TIMES" } } },
            // 部门业绩统计报表: per department (the employees' 业绩组) the services, count items and products
            { ReportTypeEnum.ManagerDecision_StroePerformanceStatistics, new ReportQuery {
                Title = "部门业绩统计报表", KeyCaption = "部门",
                Sql = "SELECT ISNULL(g.mc, '(未分组)') AS DEPT, COUNT(DISTINCT x.YgID) AS EMPLOYEES, COUNT(DISTINCT x.dno) AS BILLS,"
                    + " SUM(CASE WHEN x.ITEM_TYPE = '1' THEN x.AMOUNT ELSE 0 END) AS SRV, SUM(CASE WHEN x.ITEM_TYPE = '2' THEN x.AMOUNT ELSE 0 END) AS CNT,"
                    + " SUM(CASE WHEN x.ITEM_TYPE = '0' THEN x.AMOUNT ELSE 0 END) AS PRO, SUM(x.AMOUNT) AS AMOUNT, SUM(x.TC) AS TC"
                    + " FROM (" + SalesLines.Replace(" AND (@key = ''", " AND ('' = ''") + ") x INNER JOIN base_yg y ON y.ID = x.YgID LEFT JOIN base_department g ON g.id = y.BMID"
                    + " WHERE (@key = '' OR g.mc LIKE CONCAT('%', @key, '%')) GROUP BY g.mc ORDER BY g.mc",
                Captions = new[] { "DEPT", "部门", "EMPLOYEES", "人数", "BILLS", "单数", "SRV", "服务业绩", "CNT", "计次业绩", "PRO", "产品业绩",
                    "AMOUNT", "合计业绩", "TC", "提成" },
                Totals = new[] { "BILLS", "SRV", "CNT", "PRO", "AMOUNT", "TC" } } },
            // 店员预约和到店统计报表: per employee the appointments of the period (KH_ORDER: 0 booked, 1
            // arrived, 2 cancelled) and the bills he served
            { ReportTypeEnum.ManagerDecision_EmployeeOrderStatistics, new ReportQuery {
                Title = "店员预约和到店统计报表", KeyCaption = "工号/姓名",
                Sql = "SELECT y.ID, y.NAME, ISNULL(o.Orders, 0) AS Orders, ISNULL(o.Arrived, 0) AS Arrived, ISNULL(o.Cancelled, 0) AS Cancelled,"
                    + " ISNULL(o.Booked, 0) AS Booked, ISNULL(s.Bills, 0) AS Bills, ISNULL(s.Members, 0) AS Members, ISNULL(s.Amount, 0) AS Amount"
                    + " FROM base_yg y LEFT JOIN (SELECT o.YG_ID, COUNT(*) AS Orders, CONVERT(INT, SUM(CASE WHEN o.STATE = 1 THEN 1 ELSE 0 END)) AS Arrived,"
                    + " CONVERT(INT, SUM(CASE WHEN o.STATE = 2 THEN 1 ELSE 0 END)) AS Cancelled, CONVERT(INT, SUM(CASE WHEN o.STATE = 0 THEN 1 ELSE 0 END)) AS Booked"
                    + " FROM KH_ORDER o WHERE o.ORDER_TIME >= @begin AND o.ORDER_TIME < @end GROUP BY o.YG_ID) o ON o.YG_ID = y.ID"
                    + " LEFT JOIN (SELECT e.YgID, COUNT(DISTINCT d.dno) AS Bills, COUNT(DISTINCT NULLIF(d.card_id, '')) AS Members, SUM(e.AMOUNT) AS Amount"
                    + " FROM Xs_Yg e INNER JOIN jxc_dan d ON d.dno = e.DNO WHERE d.type = 'TLT' AND d.flag = 'Y' AND d.date >= @begin AND d.date < @end GROUP BY e.YgID) s ON s.YgID = y.ID"
                    + " WHERE (o.YG_ID IS NOT NULL OR s.YgID IS NOT NULL OR (y.state = 1 AND ISNULL(y.RecordStatus, '') <> 'Deleted'))"
                    + " AND (@key = '' OR y.ID LIKE CONCAT('%', @key, '%') OR y.NAME LIKE CONCAT('%', @key, '%')) ORDER BY y.ID",
                Captions = new[] { "ID", "工号", "NAME", "姓名", "Orders", "预约数", "Arrived", "已到店", "Cancelled", "已取消", "Booked", "未到店",
                    "Bills", "服务单数", "Members", "服务会员", "Amount", "业绩" } } },
            // 产品毛利统计报表: per product what it sold for, its cost at the purchase price (Base_Cp.FJJ) and the margin
            { ReportTypeEnum.ManagerDecision_ProProfitReport, new ReportQuery {
                Title = "产品毛利统计报表", KeyCaption = "产品",
                Sql = "SELECT p.BM, c.ITEM_NAME, SUM(c.QTY) AS Qty, SUM(c.AMOUNT) AS Amount, ISNULL(p.FJJ, 0) AS CostPrice, CONVERT(DECIMAL(18,2), SUM(c.QTY * ISNULL(p.FJJ, 0))) AS Cost,"
                    + " CONVERT(DECIMAL(18,2), SUM(c.AMOUNT - c.QTY * ISNULL(p.FJJ, 0))) AS Profit,"
                    + " CASE WHEN SUM(c.AMOUNT) = 0 THEN NULL ELSE CONVERT(DECIMAL(18,2), SUM(c.AMOUNT - c.QTY * ISNULL(p.FJJ, 0)) * 100 / SUM(c.AMOUNT)) END AS Rate"
                    + SettledLines.Replace(" WHERE d.type", " LEFT JOIN Base_Cp p ON p.ID = c.ProID WHERE d.type")
                    + " AND c.ITEM_TYPE = '0' AND (@key = '' OR c.ITEM_NAME LIKE CONCAT('%', @key, '%')) GROUP BY p.BM, c.ITEM_NAME, p.FJJ ORDER BY p.BM",
                Captions = new[] { "BM", "编码", "ITEM_NAME", "产品", "Qty", "数量", "Amount", "销售额", "CostPrice", "进价", "Cost", "成本", "Profit", "毛利", "Rate", "毛利率%" },
                Totals = new[] { "Qty", "Amount", "Cost", "Profit" } } },
            // 财务日结与新会员统计报表: per day what was taken each way (settled bills and card operations),
            // paid from cards, left owing, and the members registered
            { ReportTypeEnum.ManagerDecision_RailyReport, new ReportQuery {
                Title = "财务日结与新会员统计报表", KeyCaption = null,
                Sql = "SELECT x.SaleDay, COUNT(DISTINCT x.Dno) AS Bills, SUM(x.Cash) AS Cash, SUM(x.Bank) AS Bank, SUM(x.WX) AS WX, SUM(x.ZFB) AS ZFB, SUM(x.Other) AS Other,"
                    + " SUM(x.Cash + x.Bank + x.WX + x.ZFB + x.Other) AS Takings, SUM(x.CardPay) AS CardPay, SUM(x.Debt) AS Debt, COUNT(x.NewMember) AS NewMembers"
                    + " FROM (" + MoneyFlows + ") x WHERE x.Kind IN ('S', 'C', 'K') GROUP BY x.SaleDay ORDER BY x.SaleDay",
                Captions = new[] { "SaleDay", "日期", "Bills", "收银单数", "Cash", "现金", "Bank", "银行卡", "WX", "微信", "ZFB", "支付宝", "Other", "其他",
                    "Takings", "实收合计", "CardPay", "卡支付", "Debt", "欠款", "NewMembers", "新会员" } } },
        };

        /// <summary>
        /// 时间段内已结账收银单(jxc_dan TLT, flag Y)各行记到员工的业绩(Xs_Yg)和提成
        /// </summary>
        private const string SalesLines = "SELECT d.date, d.dno, e.YgID, y.NAME, c.ITEM_NAME, c.ITEM_TYPE,"
            + " CASE c.ITEM_TYPE WHEN '0' THEN '产品' WHEN '1' THEN '服务' ELSE '计次' END AS ITEM_KIND, c.QTY, e.AMOUNT, e.TC, c.PX"
            + " FROM Xs_Yg e INNER JOIN jxc_dan d ON d.dno = e.DNO INNER JOIN Jxc_Cps c ON c.DNO = e.DNO AND c.PX = e.PX LEFT JOIN base_yg y ON y.ID = e.YgID"
            + " WHERE d.type = 'TLT' AND d.flag = 'Y' AND d.date >= @begin AND d.date < @end"
            + " AND (@key = '' OR e.YgID LIKE CONCAT('%', @key, '%') OR y.NAME LIKE CONCAT('%', @key, '%'))";

        /// <summary>
        /// 项目的类别(lbid, lbmc):小类(Base_lb)与基础资料的大类(Base_MainType,以 id 为 lbid)
        /// </summary>
        private const string Categories = "(SELECT lbid, lbmc FROM Base_lb UNION ALL SELECT CONVERT(VARCHAR(20), id), label FROM Base_MainType)";

        /// <summary>
        /// 接在 SalesLines 后:时间段内会员卡记录(开卡、充值、充次,KH_CARD_LOG 未作废)记到员工的业绩(KH_CARD_LOG_YG)和提成,同员工工资报表
        /// </summary>
        private const string CardLines = " UNION ALL SELECT l.OptTime, l.SaleNo, g.YgID, y.NAME, CASE WHEN l.LogType = '充次' THEN l.PackageName ELSE l.VIPCardNo END,"
            + " 'K', l.LogType, NULL, g.Share, g.TC, g.PX FROM KH_CARD_LOG_YG g INNER JOIN KH_CARD_LOG l ON l.LogID = g.LogID LEFT JOIN base_yg y ON y.ID = g.YgID"
            + " WHERE l.IsCancel = 0 AND l.OptTime >= @begin AND l.OptTime < @end"
            + " AND (@key = '' OR g.YgID LIKE CONCAT('%', @key, '%') OR y.NAME LIKE CONCAT('%', @key, '%'))";

        /// <summary>
        /// 时间段内已结账收银单(jxc_dan TLT, flag Y)的各行(Jxc_Cps)
        /// </summary>
        private const string SettledLines = " FROM jxc_dan d INNER JOIN Jxc_Cps c ON c.DNO = d.dno"
            + " WHERE d.type = 'TLT' AND d.flag = 'Y' AND d.date >= @begin AND d.date < @end";

        /// <summary>
        /// 时间段内按日的收支来源:S 已结账收银单的支付(Xs_Pay,卡支付 KY/ZS、欠款 QK 另列),C 会员卡操作收的钱
        /// (开卡、充值、充次的 KH_CARD_LOG,补卡、退卡、还款等的 TemSaleLog,收银的记录除外;同一操作只记一次),K 新会员(Base_kh.RQ),
        /// R 收支登记的收入与支出,P 所售产品按进价(Base_Cp.FJJ)的成本
        /// </summary>
        private static string MoneyFlows => "SELECT 'S' AS Kind, CONVERT(VARCHAR(10), d.date, 120) AS SaleDay, d.dno AS Dno,"
            + " CASE WHEN p.PAY_TYPE = 'XJ' THEN p.AMOUNT ELSE 0 END AS Cash, CASE WHEN p.PAY_TYPE = 'YL' THEN p.AMOUNT ELSE 0 END AS Bank,"
            + " CASE WHEN p.PAY_TYPE = 'WX' THEN p.AMOUNT ELSE 0 END AS WX, CASE WHEN p.PAY_TYPE = 'ZFB' THEN p.AMOUNT ELSE 0 END AS ZFB,"
            + " CASE WHEN p.PAY_TYPE IN ('TG', 'DJQ', 'QT') THEN p.AMOUNT ELSE 0 END AS Other, CASE WHEN p.PAY_TYPE IN ('KY', 'ZS') THEN p.AMOUNT ELSE 0 END AS CardPay,"
            + " CASE WHEN p.PAY_TYPE = 'QK' THEN p.AMOUNT ELSE 0 END AS Debt, NULL AS NewMember, 0 AS OtherIn, 0 AS Cost, 0 AS Expense"
            + " FROM jxc_dan d LEFT JOIN Xs_Pay p ON p.DNO = d.dno AND p.STATE = 1 WHERE d.type = 'TLT' AND d.flag = 'Y' AND d.date >= @begin AND d.date < @end"
            + " UNION ALL SELECT 'C', CONVERT(VARCHAR(10), l.LogDate, 120), NULL, l.CashPrice, l.BankPrice, l.WXPrice, l.ZFBPrice, ISNULL(l.TGPrice, 0) + l.OtherPrice,"
            + " ISNULL(l.CardPrice, 0), l.Debt, NULL, 0, 0, 0 FROM TemSaleLog l WHERE l.LogType <> 'Cashier' AND l.IsCancel = '0' AND l.LogDate >= @begin AND l.LogDate < @end"
            + " AND NOT EXISTS (SELECT 1 FROM KH_CARD_LOG k WHERE k.LogID = l.LogID)"
            + " UNION ALL SELECT 'C', CONVERT(VARCHAR(10), l.OptTime, 120), NULL, l.CashPrice, l.BankPrice, l.WXPrice, l.ZFBPrice, l.TGPrice + l.OtherPrice,"
            + " l.CardPrice, l.Debt, NULL, 0, 0, 0 FROM KH_CARD_LOG l WHERE l.LogType <> '消费' AND l.IsCancel = 0 AND l.OptTime >= @begin AND l.OptTime < @end"
            + " UNION ALL SELECT 'K', CONVERT(VARCHAR(10), k.RQ, 120), NULL, 0, 0, 0, 0, 0, 0, 0, k.ID, 0, 0, 0 FROM Base_kh k"
            + " WHERE k.DeleteTag = 0 AND k.RQ >= @begin AND k.RQ < @end"
            + " UNION ALL SELECT 'R', CONVERT(VARCHAR(10), r.OPT_TIME, 120), NULL, 0, 0, 0, 0, 0, 0, 0, NULL, CASE WHEN r.LB = '收入' THEN r.SZ_MONEY ELSE 0 END, 0,"
            + " CASE WHEN r.LB = '支出' THEN r.SZ_MONEY ELSE 0 END FROM QHCZ_EFORM_REGISTER r WHERE r.STATUS = 3 AND r.OPT_TIME >= @begin AND r.OPT_TIME < @end"
            + " UNION ALL SELECT 'P', CONVERT(VARCHAR(10), d.date, 120), NULL, 0, 0, 0, 0, 0, 0, 0, NULL, 0, CONVERT(DECIMAL(18,2), c.QTY * ISNULL(b.FJJ, 0)), 0"
            + SettledLines.Replace(" WHERE d.type", " LEFT JOIN Base_Cp b ON b.ID = c.ProID WHERE d.type") + " AND c.ITEM_TYPE = '0'";

        /// <summary>
        /// Caption pairs for the nine columns SalesDetail selects, in its order. As a property it
        /// builds a new array on each read, so the three entries that use it hold separate arrays.
        /// </summary>
        private static string[] SalesCaptions => new[] { "date", "时间", "dno", "单号", "YgID", "工号", "NAME", "姓名", "ITEM_NAME", "项目",
            "ITEM_KIND", "类型", "QTY", "数量", "AMOUNT", "业绩", "TC", "提成" };

        /// <summary>
        /// 业绩明细：各行记到员工的业绩和提成(filter 为再加的条件)
        /// </summary>
        private static string SalesDetail(string strFilter)
        {
            // Wraps SalesLines plus the extra text in a derived table x, so the extra text must
            // fit after SalesLines' last condition. It is either a further AND test, as the
            // service and product entries pass, or CardLines, which adds the card records as a
            // UNION ALL branch with ITEM_TYPE 'K'. The outer query orders by date, bill, line (PX)
            // and employee, so the employees sharing one line come out together. PX is selected
            // inside but left out of the outer list, so the grid doesn't show it.
            return "SELECT x.date, x.dno, x.YgID, x.NAME, x.ITEM_NAME, x.ITEM_KIND, x.QTY, x.AMOUNT, x.TC FROM (" + SalesLines + strFilter
                + ") x ORDER BY x.date, x.dno, x.PX, x.YgID";
        }

        /// <summary>
        /// 时间段内一种会员卡记录(KH_CARD_LOG，未作废)及记到各员工的业绩(KH_CARD_LOG_YG)
        /// </summary>
        private static string CardShares(string strLogType)
        {
            // Joins each card record of the given LogType to its employee shares, so a record
            // credited to two employees gives two rows, each with that employee's Share and TC.
            // The log type is written into the text between quotes and must equal LogType as
            // stored. No ORDER BY is added here: the detail entries append their own, and the
            // summary wraps this text in a derived table, where SQL Server refuses an ORDER BY
            // without TOP.
            return "SELECT l.OptTime, l.SaleNo, l.VIPCardNo, l.MembershipName, l.SaveMoney, l.DonateMoney, l.PackageName, l.PackageMoney, g.YgID, g.YgName, g.Share, g.TC"
                + " FROM KH_CARD_LOG l INNER JOIN KH_CARD_LOG_YG g ON g.LogID = l.LogID"
                + " WHERE l.LogType = '" + strLogType + "' AND l.IsCancel = 0 AND l.OptTime >= @begin AND l.OptTime < @end"
                + " AND (@key = '' OR g.YgID LIKE CONCAT('%', @key, '%') OR g.YgName LIKE CONCAT('%', @key, '%'))";
        }

        /// <summary>
        /// Caption pairs for the twelve columns CardShares selects, in the same order. It is shared
        /// by the three card-performance detail entries, and each read builds a new array.
        /// </summary>
        private static string[] CardCaptions => new[] { "OptTime", "时间", "SaleNo", "单号", "VIPCardNo", "卡号", "MembershipName", "会员",
            "SaveMoney", "存入", "DonateMoney", "赠送", "PackageName", "项目包", "PackageMoney", "项目包金额", "YgID", "工号", "YgName", "员工", "Share", "业绩", "TC", "提成" };

        /// <summary>
        /// 时间段内员工的考勤日(KQ_DAY)及其迟到(Late)、早退(Early)标记，按门店的上下班时间
        /// </summary>
        public const string AttendanceDays = "SELECT k.RQ, k.USER_ID, y.NAME, k.DAY_OPEN, k.DAY_CLOSE, k.OPEN_TIME, k.CLOSE_TIME, k.BZ,"
            + " CASE WHEN k.DAY_OPEN = 1 AND CAST(k.OPEN_TIME AS TIME) > CAST(ISNULL(ci.ITEM_VALUE, '09:00') AS TIME) THEN 1 ELSE 0 END AS Late,"
            + " CASE WHEN k.DAY_CLOSE = 1 AND CAST(k.CLOSE_TIME AS TIME) < CAST(ISNULL(co.ITEM_VALUE, '18:00') AS TIME) THEN 1 ELSE 0 END AS Early"
            + " FROM KQ_DAY k INNER JOIN base_yg y ON y.ID = k.USER_ID"
            + " LEFT JOIN SYS_STORE_CONFIG ci ON ci.UFD = y.ufd AND ci.SECTION = 'KQ' AND ci.ITEM = 'ClockInTime'"
            + " LEFT JOIN SYS_STORE_CONFIG co ON co.UFD = y.ufd AND co.SECTION = 'KQ' AND co.ITEM = 'ClockOutTime'"
            + " WHERE k.RQ >= @begin AND k.RQ < @end AND (@key = '' OR k.USER_ID LIKE CONCAT('%', @key, '%') OR y.NAME LIKE CONCAT('%', @key, '%'))";
        /// 收支登记的明细:期间内某类(收入/支出)的每笔登记
        /// </summary>
        private static ReportQuery OtherRegisterDetail(string strTitle, string strKind)
        {
            // One detail entry of the income and expense register: rows with STATUS 3 and LB equal
            // to the kind, in the period, ordered by OPT_TIME and then createtime, so that entries
            // of the same time keep a fixed order. The kind is written into the SQL text, the
            // filter label and the name column's caption; for example, "支出" gives the label
            // "支出项目". Only SZ_MONEY is totaled.
            return new ReportQuery
            {
                Title = strTitle, KeyCaption = strKind + "项目",
                Sql = "SELECT r.OPT_TIME, r.NAME, r.SZ_MONEY, r.OPT_MAN, r.MD, r.SM FROM QHCZ_EFORM_REGISTER r"
                    + " WHERE r.STATUS = 3 AND r.LB = '" + strKind + "' AND r.OPT_TIME >= @begin AND r.OPT_TIME < @end"
                    + " AND (@key = '' OR r.NAME LIKE CONCAT('%', @key, '%')) ORDER BY r.OPT_TIME, r.createtime",
                Captions = new[] { "OPT_TIME", "日期", "NAME", strKind + "项目", "SZ_MONEY", "金额", "OPT_MAN", "经手人", "MD", "门店", "SM", "说明" },
                Totals = new[] { "SZ_MONEY" }
            };
        }

        /// <summary>
        /// 收支登记的汇总:期间内某类(收入/支出)按项目的笔数与金额
        /// </summary>
        private static ReportQuery OtherRegisterSum(string strTitle, string strKind)
        {
            // The same register rows as OtherRegisterDetail, grouped by NAME into a count and a
            // sum per item. Totals is left null, so each column of the four totaled types is
            // summed, which takes in Cnt as well, since COUNT yields int.
            return new ReportQuery
            {
                Title = strTitle, KeyCaption = strKind + "项目",
                Sql = "SELECT r.NAME, COUNT(*) AS Cnt, SUM(r.SZ_MONEY) AS SZ_MONEY FROM QHCZ_EFORM_REGISTER r"
                    + " WHERE r.STATUS = 3 AND r.LB = '" + strKind + "' AND r.OPT_TIME >= @begin AND r.OPT_TIME < @end"
                    + " AND (@key = '' OR r.NAME LIKE CONCAT('%', @key, '%')) GROUP BY r.NAME ORDER BY r.NAME",
                Captions = new[] { "NAME", strKind + "项目", "Cnt", "笔数", "SZ_MONEY", "金额" }
            };
        }

        /// <summary>
        /// The entry chosen in the constructor. It stays fixed for the window's life, so one window
        /// shows one report type.
        /// </summary>
        private readonly ReportQuery m_query;
        /// <summary>
        /// Period pickers. Query reads only their dates, so any time of day that SetConditions
        /// passes is dropped.
        /// </summary>
        private DateTimePicker dtpBegin;
        private DateTimePicker dtpEnd;
        private TextBox tbKey;
        /// <summary>
        /// Status line under the grid with the row count and the totals, rewritten by each Query
        /// that succeeds.
        /// </summary>
        private Label lbSum;
        /// <summary>
        /// Result grid. It binds straight to the DataTable that Query returns, and its headers are
        /// renamed after each binding.
        /// </summary>
        private DataGridView dgvRows;

        /// <summary>
        /// Builds the whole window in code: the top row (period, optional filter, 查询), the grid and
        /// the status line. The first query runs on Load, not here, so a caller can call
        /// SetConditions between construction and Show and that first query already uses those
        /// conditions.
        /// </summary>
        public ReportForm_Query(ReportTypeEnum emReportType)
        {
            // The indexer throws KeyNotFoundException for a report type with no entry, so a new
            // type needs its entry in Queries before this window can show it.
            m_query = Queries[emReportType];
            // The entry's title becomes the window caption.
            Text = m_query.Title;
            // A flow panel lays its controls out left to right in the order they are added, so the
            // Add calls below fix the order on screen.
            FlowLayoutPanel pTop = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 36, Padding = new Padding(6, 6, 0, 0) };
            // Defaults the period to the start of the current month: on the 17th, AddDays(1 - 17)
            // goes back 16 days to the 1st. The end defaults to today, and Query widens it to the
            // end of today.
            dtpBegin = new DateTimePicker { Format = DateTimePickerFormat.Short, Width = 110, Value = DateTime.Today.AddDays(1 - DateTime.Today.Day) };
            dtpEnd = new DateTimePicker { Format = DateTimePickerFormat.Short, Width = 110, Value = DateTime.Today };
            tbKey = new TextBox { Width = 120 };
            Button btnQuery = new Button { Text = "查询", Size = new Size(70, 24) };
            // Each click reruns the query with whatever the pickers and the box hold at that
            // moment.
            btnQuery.Click += delegate { Query(); };
            // The top padding lowers the labels' text so it lines up with the pickers beside them.
            pTop.Controls.AddRange(new Control[] {
                new Label { Text = "从", AutoSize = true, Padding = new Padding(0, 5, 0, 0) }, dtpBegin,
                new Label { Text = "到", AutoSize = true, Padding = new Padding(0, 5, 0, 0) }, dtpEnd });
            // Label and box go in only for entries that name a filter, after the period and before
            // the button, which is added last either way.
            if (m_query.KeyCaption != null)
            {
                pTop.Controls.Add(new Label { Text = m_query.KeyCaption, AutoSize = true, Padding = new Padding(9, 5, 0, 0) });
                pTop.Controls.Add(tbKey);
            }
            pTop.Controls.Add(btnQuery);
            // Docked to the bottom, one line high, for the text Query writes.
            lbSum = new Label { Dock = DockStyle.Bottom, Height = 26, Padding = new Padding(6, 5, 0, 0) };
            // Read-only and with no new-row line, so the grid shows only the query's rows. Fill
            // sizing spreads the columns over the window's width.
            dgvRows = new DataGridView
            {
                Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, RowHeadersVisible = false,
                BackgroundColor = Color.White, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill
            };
            // Headers are set after each binding, because binding a DataTable generates the
            // columns under the table's column names. The handler is attached before the first
            // binding, so that one is covered too.
            dgvRows.DataBindingComplete += delegate { CaptionColumns(); };
            // Docking runs from the last added control back to the first. The top panel and the
            // status line therefore take their strips before the grid, added first, fills what is
            // left. Adding the grid last would make it fill the whole window behind them.
            Controls.Add(dgvRows);
            Controls.Add(lbSum);
            Controls.Add(pTop);
            // Starting client size only; the docked grid follows any resize.
            ClientSize = new Size(900, 560);
            // Esc closes it, which a window shown without a title bar needs.
            KeyPreview = true;
            // Because of KeyPreview above, the form's KeyDown sees the key first even while the
            // grid or the filter box has focus.
            KeyDown += delegate(object sender, KeyEventArgs e) { if (e.KeyCode == Keys.Escape) Close(); };
            // The first query runs once the window loads, with the default period or the one
            // SetConditions set.
            Load += delegate { Query(); };
        }

        /// <summary>
        /// 按所选时间段和筛选查询;返回查询到的行
        /// </summary>
        public DataTable Query()
        {
            // A new wdb is made for each call; Query keeps no wdb object between calls.
            wdb db = new wdb();
            // The period is half-open. Picking the 1st to the 15th gives @begin at 00:00 of the
            // 1st and @end at 00:00 of the 16th, so a row logged at 23:59 on the 15th counts and
            // one at 00:00 on the 16th does not. A begin after the end puts @end at or before
            // @begin, and the period tests match nothing. Trimming makes a box of only spaces act
            // as empty.
            DataSet ds = db.GetDataSet(m_query.Sql, 0,
                new SqlParameter("@begin", dtpBegin.Value.Date),
                new SqlParameter("@end", dtpEnd.Value.Date.AddDays(1)),
                new SqlParameter("@key", tbKey.Text.Trim()));
            // Any message other than an empty string counts as failure: it is shown and null is
            // returned. The grid and the status line keep the previous result, so callers of Query
            // must allow for null.
            if (db.StrLastWdbMessage != string.Empty)
            {
                MessageBox.Show(this, db.StrLastWdbMessage, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return null;
            }
            // Only the first result table is read; each entry's query is a single SELECT.
            DataTable dt = ds.Tables[0];
            // Setting the source fires DataBindingComplete, which renames the headers through
            // CaptionColumns.
            dgvRows.DataSource = dt;
            // For example, 12 rows with an int column captioned 数量 summing to 30 and a decimal one
            // captioned 金额 summing to 1250.5 give "共 12 行    合计  数量: 30  金额: 1,250.50", with the
            // current culture's separators.
            lbSum.Text = "共 " + dt.Rows.Count + " 行" + Totals(dt);
            // Returns the same table the grid now shows, so a caller that changes it changes the
            // grid's rows too.
            return dt;
        }

        /// <summary>
        /// 时间段和筛选
        /// </summary>
        public void SetConditions(DateTime dBegin, DateTime dEnd, string strKey)
        {
            // Only sets the controls; nothing runs until Query, the 查询 button or the window's
            // Load. A DateTimePicker throws ArgumentOutOfRangeException for a Value outside its
            // MinDate to MaxDate. The key is set even when the box is hidden, and it then goes in
            // as @key to a query that doesn't read it.
            dtpBegin.Value = dBegin;
            dtpEnd.Value = dEnd;
            tbKey.Text = strKey;
        }

        /// <summary>
        /// 数值列的合计
        /// </summary>
        private string Totals(DataTable dt)
        {
            // Builds the text after the row count: one "  caption: sum" piece per totaled column.
            // The pieces follow the table's column order, not the order of the entry's Totals.
            string strTotals = "";
            // A column is totaled when its type is one of these four and the entry lists it, or
            // lists nothing (Totals null). Columns of any other type, such as short or float, are
            // left out.
            foreach (DataColumn column in dt.Columns.Cast<DataColumn>().Where(c => (c.DataType == typeof(decimal) || c.DataType == typeof(double)
                || c.DataType == typeof(int) || c.DataType == typeof(long)) && (m_query.Totals == null || m_query.Totals.Contains(c.ColumnName))))
            {
                // Null cells are skipped and every value is added as decimal, so a column holding
                // only nulls sums to 0.
                decimal dSum = dt.Rows.Cast<DataRow>().Where(r => r[column] != DBNull.Value).Sum(r => Convert.ToDecimal(r[column]));
                // Decimal sums show two places (N2). Int, long and double sums show none (N0), so
                // a double sum of 2.6 shows as 3.
                strTotals += "  " + Caption(column.ColumnName) + ": " + dSum.ToString(column.DataType == typeof(decimal) ? "N2" : "N0");
            }
            // With nothing to total, the status line is just the count; otherwise the pieces
            // follow a "    合计" marker.
            return strTotals == "" ? "" : "    合计" + strTotals;
        }

        private string Caption(string strColumn)
        {
            // Array.IndexOf finds the first equal element, and it counts as a column name only at
            // an even index. For example, in {"QTY", "数量", "AMOUNT", "金额"}, "AMOUNT" is at index 2
            // and gives "金额". A name found first at an odd index, where captions sit, or not found
            // at all, comes back unchanged.
            int i = Array.IndexOf(m_query.Captions, strColumn);
            // The length test keeps an odd-length array from being read past its end for a name in
            // its last position.
            return i >= 0 && i % 2 == 0 && i + 1 < m_query.Captions.Length ? m_query.Captions[i + 1] : strColumn;
        }

        private void CaptionColumns()
        {
            // Runs after each binding of Query's table.
            foreach (DataGridViewColumn column in dgvRows.Columns)
            {
                // DataPropertyName is the table column that a generated grid column shows, so the
                // header follows the entry's caption for it.
                column.HeaderText = Caption(column.DataPropertyName);
                // Decimal cells show two places, like the decimal totals; cells of other types,
                // dates included, keep the grid's default format.
                if (column.ValueType == typeof(decimal))
                {
                    column.DefaultCellStyle.Format = "N2";
                }
            }
        }
    }
}
