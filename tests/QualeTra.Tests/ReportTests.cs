/*
 * Checks report data against the test database. Each test writes rows with raw SQL through
 * Execute, then builds a report: a package slip, a window made by ReportFormFactory, or the
 * registered query run directly. It compares the chosen columns, formatted as text, with expected
 * strings. Report and Run both use the 1st to the 28th of a month in 2026, so the same range is
 * valid in every month, February included. Rows joins the named columns of each row with ':' so a
 * whole table can be compared in one assertion.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Microsoft.Reporting.WinForms;
using QualeTra.Base;
using QualeTra.Forms.Reports;
using WelteLor.Common;
using WelteLor.DTO.ProductManagement;
using WelteLor.Presenter.ProductManagement;
using Xunit;

namespace QualeTra.Tests
{
    /// <summary>
    /// Being in xUnit's "Database" collection keeps these tests from running at the same time as
    /// the other classes in that collection, which write to the same tables.
    /// </summary>
    [Collection("Database")]
    public class ReportTests : IClassFixture<DatabaseFixture>
    {
        /// <summary>
        /// Runs a statement that returns no rows; the using block disposes the service, and the
        /// connection it opened, after each statement.
        /// </summary>
        private static void Execute(string sql)
        {
            using (var service = new SqlConnectionService())
            {
                service.CreateCommand(sql, service.OpenSqlDbConnection()).ExecuteNonQuery();
            }
        }

        // A package purchase's slip: the member, balance and payments from its log entry, the
        // owing and gift amounts from its document, the store's print settings, and the
        // package's items as the data source.
        [Fact]
        public void PackageSlipIsComputedFromTheLogEntryAndItsDocument()
        {
            // The sale supplies DebtPay 100 and DonateSave 50, which the slip shows as "100.00"
            // and "50.00"; its UFD '001' is the key the store's print settings are looked up by.
            Execute("INSERT INTO TemSale (SaleNo, SaleType, SaleDate, UFD, SumMoney, DebtPay, CardSave, DonateSave) VALUES ('S001', 'Package', NOW(), '001', 600, 100, 0, 50)");
            // The log entry supplies the member, card, balance 1234.5 (shown as "1234.50"), debt,
            // points (shown as "60", with no decimals) and the cash and WeChat payments of 300 and
            // 200.
            Execute("INSERT INTO TemSaleLog (LogID, SaleNo, LogType, LogDate, UFD, VIPCardNo, MembershipName, StoreName, Balance, Debt, Point, CashPrice, WXPrice, OperatorErpName, HyDes) "
                + "VALUES ('L001', 'S001', 'Package', NOW(), '001', 'VIP8', '李红', '总店', 1234.5, 100, 60, 300, 200, 'admin', '老顾客')");
            // Two PACKAGE lines and one CONSUME line; the assertion below expects only the two
            // PACKAGE lines in the slip's package table.
            Execute("INSERT INTO TemSaleItem (SaleNo, ItemType, ItemName, Times, Price, Amount) VALUES ('S001', 'PACKAGE', '面部护理', 10, 50, 500), ('S001', 'PACKAGE', '肩颈按摩', 2, 50, 100), ('S001', 'CONSUME', '洗发', 0, 20, 20)");
            // The FootLines setting is stored as the text '3' and comes back as the integer
            // IFootLines.
            Execute("INSERT INTO SYS_STORE_CONFIG (UFD, SECTION, ITEM, ITEM_VALUE) VALUES ('001', 'PRINT', 'Phone', '0571-1234'), ('001', 'PRINT', 'FootLines', '3')");

            // The slip is built from the log ID alone, so it reaches the sale 'S001' only through
            // the log entry's SaleNo.
            ReportDataPackage slip = new ReportDataPackage("L001");

            Assert.Equal(new[] { "S001", "李红", "VIP8", "1234.50", "100.00", "60", "300.00", "200.00", "100.00", "50.00", "0571-1234", "老顾客", "3" },
                new[] { slip.StrSaleNo, slip.StrMembershipName, slip.StrCardNo, slip.StrBalance, slip.StrDebt, slip.StrPoint, slip.StrCashPay, slip.StrWXPay, slip.StrDebtPay, slip.StrDonateSave, slip.StrPhone, slip.StrHyDes, slip.IFootLines.ToString() });
            // The data source is requested before the table is checked, and the Same assertion
            // shows it wraps that same table instance rather than a copy.
            ReportDataSource items = slip.GetDataSource_SaleInfo();
            Assert.Equal(new[] { "面部护理:10", "肩颈按摩:2" }, slip.DtPackageInfo.Rows.Cast<System.Data.DataRow>().Select(r => r["ItemName"] + ":" + r["Times"]).ToArray());
            Assert.Same(slip.DtPackageInfo, items.Value);
            // Each report parameter is named after the slip property it carries.
            Assert.Equal("李红", slip.GetParametersList().Single(p => p.Name == "StrMembershipName").Values[0]);
        }

        // A report type without a window of its own opens in the shared report window with its
        // query: the stock warning lists the stocked products under their lower limit, with totals.
        [Fact]
        public void StockWarningOpensInTheSharedReportWindow()
        {
            // c1 and c2 are stocked (JXC '1') with lower limits of 10 and 2; c3 has a limit of 10
            // but is not stocked.
            Execute("INSERT INTO Base_Cp (ID, BM, NAME, JXC, FKCXX, FKCSX) VALUES ('c1', 'P01', '洗发水', '1', 10, 0), ('c2', 'P02', '护发素', '1', 2, 0), ('c3', 'P03', '面膜', '0', 10, 0)");
            // Stock is in minus out: c1 is 8 − 3 = 5, under its limit of 10, so it is listed; c2
            // is 6, at or over its limit of 2, so it is not; c3 is not stocked and has no stock
            // rows, so it is not listed either.
            Execute("INSERT INTO StkFin (ProID, STKID, Stkin, Stkout) VALUES ('c1', 'S1', 8, 3), ('c2', 'S1', 6, 0)");

            ReportFormInfo info = ReportFormFactory.Create(ReportTypeEnum.Product_ProductStockRemind);
            DataTable rows = ((ReportForm_Query)info.ReportForm).Query();

            Assert.Equal("库存预警", info.Name);
            Assert.Equal(new[] { "P01:5.00" }, rows.Rows.Cast<DataRow>().Select(r => r["BM"] + ":" + r["Stock"]).ToArray());
            // A report type with no window and no query registered gives null instead of a
            // ReportFormInfo.
            Assert.Null(ReportFormFactory.Create(ReportTypeEnum.ChainStore_BranchsOtherIncomStatistics));
        }

        /// <summary>
        /// The factory result is cast straight to ReportForm_Query, so this helper only suits
        /// report types that open in the shared query window.
        /// </summary>
        private static ReportForm_Query Report(ReportTypeEnum report, int month, string key = "")
        {
            ReportForm_Query form = (ReportForm_Query)ReportFormFactory.Create(report).ReportForm;
            form.SetConditions(new DateTime(2026, month, 1), new DateTime(2026, month, 28), key);
            return form;
        }

        // The query run as the window runs it, without the window's message box on an error
        private static DataTable Run(ReportTypeEnum report, int month)
        {
            wdb db = new wdb();
            // The SQL, its parameter names and table 0 are taken from the same Queries entry the
            // window uses.
            DataSet ds = db.GetDataSet(ReportForm_Query.Queries[report].Sql, 0, new SqlParameter("@begin", new DateTime(2026, month, 1)),
                new SqlParameter("@end", new DateTime(2026, month, 28)), new SqlParameter("@key", ""));
            // wdb leaves an error in StrLastWdbMessage instead of throwing, so this check is what
            // turns a failing query into a failed test.
            Assert.Equal("", db.StrLastWdbMessage);
            return ds.Tables[0];
        }

        private static string[] Rows(DataTable rows, params string[] columns)
        {
            // Convert.ToString turns a DBNull cell into an empty string, and the rows keep the
            // order the query returned.
            return rows.Rows.Cast<DataRow>().Select(r => string.Join(":", columns.Select(c => Convert.ToString(r[c])))).ToArray();
        }

        // 服务类别汇总 and 产品类别汇总 sum by the category of 基础资料 the item is in (a main category, Base_MainType)
        [Fact]
        public void CategorySumsGroupByTheItemsCategory()
        {
            // Two main categories: 91 is used by the service and 92 by the product.
            Execute("INSERT INTO Base_MainType (id, lb, label, typeCode) VALUES (91, '91', '美发', '1'), (92, '92', '护肤品', '2')");
            Execute("INSERT INTO Base_Fw (ID, LBID, BM, MC) VALUES ('rf9', '91', 'F9', '剪发')");
            Execute("INSERT INTO Base_Cp (ID, BM, NAME, LB) VALUES ('rp9', 'P9', '面霜', '92')");
            Execute("INSERT INTO jxc_dan (dno, date, type, flag) VALUES ('RT9', '2026-01-10 10:00', 'TLT', 'Y')");
            // ITEM_TYPE '1' marks the service line and '0' the product line, so each line is
            // summed under its own report.
            Execute("INSERT INTO Jxc_Cps (DNO, PX, ProID, ITEM_TYPE, ITEM_NAME, QTY, AMOUNT) VALUES ('RT9', 1, 'rf9', '1', '剪发', 1, 50), ('RT9', 2, 'rp9', '0', '面霜', 2, 80)");

            // One service line of 50 gives Cnt 1 and Amount 50.00; the product report also sums
            // the quantity, 2.
            Assert.Equal(new[] { "美发:1:50.00" }, Rows(Run(ReportTypeEnum.Income_SrnTypeSum, 1), "TypeName", "Cnt", "Amount"));
            Assert.Equal(new[] { "护肤品:1:2.00:80.00" }, Rows(Run(ReportTypeEnum.Income_ProTypeSum, 1), "TypeName", "Cnt", "Qty", "Amount"));
        }

        // A card opened for 500 shared by two employees: 开卡业绩明细 gives the document number and
        // totals the employees' shares, not the deposit once per employee
        [Fact]
        public void CardPerformanceDetailShowsTheDocumentAndTotalsTheShares()
        {
            // The log records a single deposit of 500.
            Execute("INSERT INTO KH_CARD_LOG (LogID, SaleNo, LogType, VIPCardNo, SaveMoney, CashPrice, OptTime) VALUES ('rl3', 'HY2602050001', '开卡', 'V3', 500, 500, '2026-02-05 10:00')");
            // Two shares of 250, with commissions of 25 and 20.
            Execute("INSERT INTO KH_CARD_LOG_YG (LogID, PX, YgID, YgName, Share, TC) VALUES ('rl3', 0, 'r31', '甲', 250, 25), ('rl3', 1, 'r32', '乙', 250, 20)");

            ReportForm_Query form = Report(ReportTypeEnum.Wages_RegisterPerformanceDetail, 2);
            // One row per employee share, each carrying the card document's number; the rows are
            // sorted because the query's order is not fixed.
            Assert.Equal(new[] { "HY2602050001:r31", "HY2602050001:r32" }, Rows(form.Query(), "SaleNo", "YgID").OrderBy(r => r));
            // The summary label is filled by Query: shares 250 + 250 = 500 and commissions 25 + 20
            // = 45. Single requires exactly one label on the form.
            Assert.Equal("共 2 行    合计  业绩: 500.00  提成: 45.00", form.Controls.OfType<System.Windows.Forms.Label>().Single().Text);
        }

        // 提成明细, 员工业绩统计 and the wage report's 提成明细 count the commissions of card records as the wage report does
        [Fact]
        public void PercentageReportsCountTheCardCommissions()
        {
            Execute("INSERT INTO base_yg (ID, NAME) VALUES ('r41', '丙')");
            Execute("INSERT INTO jxc_dan (dno, date, type, flag) VALUES ('RT4', '2026-03-10 10:00', 'TLT', 'Y')");
            Execute("INSERT INTO Jxc_Cps (DNO, PX, ProID, ITEM_TYPE, ITEM_NAME, QTY, AMOUNT) VALUES ('RT4', 1, 'rf4', '1', '护理', 1, 300)");
            // The service document's commission for this employee: 30 on an amount of 300.
            Execute("INSERT INTO Xs_Yg (DNO, PX, YgID, AMOUNT, TC) VALUES ('RT4', 1, 'r41', 300, 30)");
            Execute("INSERT INTO KH_CARD_LOG (LogID, SaleNo, LogType, VIPCardNo, SaveMoney, OptTime) VALUES ('rl4', 'HY2603110001', '充值', 'V4', 150, '2026-03-11 10:00')");
            // The top-up's share for the same employee: 150, with a commission of 15.
            Execute("INSERT INTO KH_CARD_LOG_YG (LogID, PX, YgID, YgName, Share, TC) VALUES ('rl4', 0, 'r41', '丙', 150, 15)");

            // With the key "r41", the service commission row comes before the card record's row in
            // the detail.
            Assert.Equal(new[] { "RT4:护理:30.00", "HY2603110001:V4:15.00" }, Rows(Report(ReportTypeEnum.Wages_PercentageDetail, 3, "r41").Query(), "dno", "ITEM_NAME", "TC"));
            // SRV 300 plus CARD 150 gives AMOUNT 450, and the commissions 30 + 15 give TC 45.
            Assert.Equal(new[] { "r41:300.00:150.00:450.00:45.00" }, Rows(Report(ReportTypeEnum.Wages_EmployeePerformanceStatistics, 3, "r41").Query(), "YgID", "SRV", "CARD", "AMOUNT", "TC"));
            // Builds the wage report's where clause from its default conditions with a fuzzy match
            // on "r41", then reads its PercentageDetail table for all of March.
            DataTable sub = SchemaParameter.clsParameterSchema.QryWagesDetailed(new ReportParameters().GetOrderBySqlAndWhereSql(ReportHelp.dicWagesReportDefaultWhere,
                QryType.FuzzyQry, "r41"), new DateTime(2026, 3, 1), new DateTime(2026, 3, 31)).Tables["PercentageDetail"];
            Assert.Equal(new[] { "HY2603110001:15.00", "RT4:30.00" }, Rows(sub, "单号", "提成").OrderBy(r => r));
        }
    }
}
