/*
 * Adds one shared set of March 2026 rows when the class is first built. Each test then opens a
 * decision report through the report factory, sets the March range and an optional key, and
 * compares every row, flattened to colon-joined text, with totals worked out by hand. The
 * unsettled D3 and the February D4 are rows every report must leave out. The last test adds only
 * April rows, so the order the tests run in does not change the March results.
 */
using System;
using System.Data;
using System.Linq;
using QualeTra.Base;
using QualeTra.Forms.Reports;
using WelteLor.Common;
using Xunit;

namespace QualeTra.Tests
{
    // The manager decision reports (经营决策) in the shared report window, over a few bills, card
    // operations, registered income and expenses and appointments of March 2026.
    [Collection("Database")]
    public class DecisionReportTests : IClassFixture<DatabaseFixture>
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so this static flag keeps the rows from being
        /// inserted twice into the class's one database.
        /// </summary>
        private static bool s_seeded;

        private static void Execute(string sql)
        {
            using (var service = new SqlConnectionService())
            {
                service.CreateCommand(sql, service.OpenSqlDbConnection()).ExecuteNonQuery();
            }
        }

        public DecisionReportTests()
        {
            if (s_seeded) return;
            s_seeded = true;
            Execute("INSERT INTO base_department (id, mc) VALUES ('G1', '美发部'), ('G2', '美容部')");
            Execute("INSERT INTO base_yg (ID, NAME, BMID) VALUES ('Y1', '张三', 'G1'), ('Y2', '李四', 'G2')");
            Execute("INSERT INTO Base_kh (ID, CARDNO, NAME, MOB, CARDSUM, LDCS, RQ) VALUES ('K1', 'VIP1', '王五', '138', 500, 3, '2026-03-05 10:00'),"
                + " ('K2', 'VIP2', '赵六', '139', 200, 0, '2026-02-01'), ('K3', 'VIP3', '孙七', '137', 80, 1, '2026-03-06 09:00')");
            Execute("INSERT INTO Base_Cp (ID, BM, NAME, FJJ, FJG) VALUES ('P1', 'CP01', '洗发水', 30, 50), ('P2', 'CP02', '面膜', 10, 40)");
            // D1 and D2 settled in March, D3 not settled, D4 settled in February
            Execute("INSERT INTO jxc_dan (dno, date, type, cus_code, card_id, sum_money, free_money, flag) VALUES ('D1', '2026-03-05 11:00', 'TLT', 'VIP1', 'K1', 150, 10, 'Y'),"
                + " ('D2', '2026-03-06 15:00', 'TLT', 'VIP3', 'K3', 90, 0, 'Y'), ('D3', '2026-03-06 16:00', 'TLT', 'VIP2', 'K2', 999, 0, 'V'),"
                + " ('D4', '2026-02-20 10:00', 'TLT', 'VIP2', 'K2', 60, 0, 'Y')");
            Execute("INSERT INTO Jxc_Cps (DNO, PX, ProID, ITEM_TYPE, ITEM_NAME, QTY, PRICE, AMOUNT, TIMES) VALUES"
                + " ('D1', 1, 'F1', '1', '剪发', 1, 50, 50, 0), ('D1', 2, 'P1', '0', '洗发水', 2, 50, 100, 0),"
                + " ('D2', 1, 'F1', '1', '剪发', 1, 50, 50, 0), ('D2', 2, 'P2', '0', '面膜', 1, 40, 40, 0), ('D2', 3, 'F2', '2', '护理', 1, 0, 0, 2),"
                + " ('D3', 1, 'F1', '1', '剪发', 1, 999, 999, 0), ('D4', 1, 'F1', '1', '剪发', 1, 60, 60, 0)");
            Execute("INSERT INTO Xs_Yg (DNO, PX, YgID, AMOUNT, TC) VALUES ('D1', 1, 'Y1', 50, 5), ('D1', 2, 'Y2', 100, 10),"
                + " ('D2', 1, 'Y1', 50, 5), ('D2', 2, 'Y1', 40, 4), ('D2', 3, 'Y1', 0, 0), ('D3', 1, 'Y2', 999, 0)");
            Execute("INSERT INTO Xs_Pay (DNO, PAY_TYPE, AMOUNT) VALUES ('D1', 'KY', 100), ('D1', 'XJ', 40), ('D2', 'WX', 90), ('D4', 'XJ', 60)");
            // card operations: a top-up and a reissue fee count, the cashier's own records do not
            Execute("INSERT INTO TemSaleLog (LogID, SaleNo, LogType, LogDate, IsCancel, CashPrice) VALUES ('L1', 'HY1', 'SaveMoney', '2026-03-05 12:00', '0', 300),"
                + " ('L2', 'D1', 'Cashier', '2026-03-05 11:00', '0', 40)");
            Execute("INSERT INTO KH_CARD_LOG (LogID, SaleNo, LogType, CashPrice, CardPrice, OptTime) VALUES ('C1', 'HY2', '补卡', 20, 0, '2026-03-06 10:00'),"
                + " ('C2', 'D1', '消费', 0, 100, '2026-03-05 11:00')");
            Execute("INSERT INTO QHCZ_EFORM_REGISTER (ID, NAME, LB, SZ_MONEY, STATUS, OPT_TIME) VALUES ('R1', '卖废品', '收入', 50, 3, '2026-03-06'),"
                + " ('R2', '房租', '支出', 70, 3, '2026-03-06'), ('R3', '水电', '支出', 500, 1, '2026-03-06')");
            Execute("INSERT INTO KH_ORDER (KH_ID, YG_ID, ORDER_TIME, STATE) VALUES ('K1', 'Y1', '2026-03-05 10:00', 1), ('K2', 'Y1', '2026-03-07 10:00', 2),"
                + " ('K3', 'Y2', '2026-03-08 10:00', 0), ('K3', 'Y1', '2026-04-01 10:00', 0)");
        }

        /// <summary>
        /// Each cell goes through Convert.ToString, so expected strings must match each column's
        /// printed form, such as 100.00.
        /// </summary>
        private static string[] Rows(ReportTypeEnum report, string key, params string[] columns)
        {
            ReportForm_Query form = (ReportForm_Query)ReportFormFactory.Create(report).ReportForm;
            form.SetConditions(new DateTime(2026, 3, 1), new DateTime(2026, 3, 31), key);
            return form.Query().Rows.Cast<DataRow>().Select(r => string.Join(":", columns.Select(c => Convert.ToString(r[c])))).ToArray();
        }

        [Fact]
        public void RankingsOrderTheSettledSalesOfThePeriod()
        {
            // 剪发 is two lines of quantity 1 at 50, from D1 and D2. 护理 counts 2 uses from its TIMES
            // of 2, though its amount is 0.
            Assert.Equal(new[] { "1:剪发:2.00:100.00", "2:护理:2.00:0.00" }, Rows(ReportTypeEnum.ManagerDecision_ItemConsumeRanklist, "", "RankNo", "ITEM_NAME", "Uses", "Amount"));
            Assert.Equal(new[] { "1:洗发水:2.00:100.00", "2:面膜:1.00:40.00" }, Rows(ReportTypeEnum.ManagerDecision_SellRanklist, "", "RankNo", "ITEM_NAME", "Qty", "Amount"));
            // Staff lines pair with item lines by DNO and PX. Y1 gets 50+50 of service and D2's 40
            // of product, Y2 gets only D1's 100 of product, and D3's 999 stays out.
            Assert.Equal(new[] { "1:Y1:100.00:40.00:140.00", "2:Y2:0.00:100.00:100.00" },
                Rows(ReportTypeEnum.ManagerDecision_EmployeePerformanceRanklist, "", "RankNo", "YgID", "SRV", "PRO", "AMOUNT"));
            // A bill's amount is sum_money less free_money, so D1 gives 150-10 = 140. VIP2 has no
            // settled March bill.
            Assert.Equal(new[] { "1:VIP1:1:140.00", "2:VIP3:1:90.00" }, Rows(ReportTypeEnum.ManagerDecision_MembershipConsumeRanklist, "", "RankNo", "CARDNO", "Bills", "Amount"));
        }

        [Fact]
        public void StatisticsCountMembersEmployeesDepartmentsAndAppointments()
        {
            // VIP2's last date is D4's February time, printed the same way as the expected
            // DateTime.
            Assert.Equal(new[] { "VIP2:200.00:" + new DateTime(2026, 2, 20, 10, 0, 0) }, Rows(ReportTypeEnum.ManagerDecision_UnConsumedStatistics, "", "CARDNO", "CARDSUM", "LastDate"));
            // Y1 has bills D1 and D2 for members K1 and K3, a service quantity of 1+1+2 (护理 counts
            // its TIMES) and 140/2 = 70 per bill. Y2 has only the two 洗发水 on D1.
            Assert.Equal(new[] { "Y1:2:2:4.00:100.00:1.00:40.00:140.00:70.00", "Y2:1:1:0.00:0.00:2.00:100.00:100.00:100.00" },
                Rows(ReportTypeEnum.ManagerDecision_EmployeeAppraiseStatistics, "", "YgID", "Bills", "Members", "SrvQty", "SrvAmount", "ProQty", "ProAmount", "AMOUNT", "AvgBill"));
            Assert.Equal(new[] { "D1:剪发:50.00", "D1:洗发水:100.00" }, Rows(ReportTypeEnum.ManagerDecision_CardConsumeStatistics, "VIP1", "dno", "ITEM_NAME", "AMOUNT"));
            // Each department sums its staff: 美发部 is Y1, with commission 5+5+4 = 14, and 美容部 is
            // Y2, with D1's 10.
            Assert.Equal(new[] { "美发部:100.00:40.00:140.00:14.00", "美容部:0.00:100.00:100.00:10.00" },
                Rows(ReportTypeEnum.ManagerDecision_StroePerformanceStatistics, "", "DEPT", "SRV", "PRO", "AMOUNT", "TC"));
            // Of Y1's March orders, K1 arrived (state 1) and K2 was cancelled (state 2), and the
            // April order falls outside the range. Y2's state 0 order is still booked.
            Assert.Equal(new[] { "Y1:2:1:1:0:2:140.00", "Y2:1:0:0:1:1:100.00" },
                Rows(ReportTypeEnum.ManagerDecision_EmployeeOrderStatistics, "", "ID", "Orders", "Arrived", "Cancelled", "Booked", "Bills", "Amount"));
        }

        // Takings (not what was paid from cards) and other income less the products' cost and the expenses
        [Fact]
        public void ProfitIsTakingsLessProductCostAndExpenses()
        {
            // On 3-05, D1's 40 cash (not its 100 card payment) plus the 300 top-up, less 2×30
            // cost, gives 280. On 3-06, 90+20+50, less 10 cost and the 70 expense, gives 80. L2,
            // C2 and the status-1 expense R3 stay out.
            Assert.Equal(new[] { "2026-03-05:40.00:300.00:0.00:340.00:60.00:0.00:280.00", "2026-03-06:90.00:20.00:50.00:160.00:10.00:70.00:80.00" },
                Rows(ReportTypeEnum.ManagerDecision_ProfitDissectReport, "", "SaleDay", "SaleIn", "CardIn", "OtherIn", "Takings", "Cost", "Expense", "Profit"));
            // Cost is quantity times FJJ, and Rate is profit over amount in percent, so CP02 is
            // (40-10)/40 = 75.
            Assert.Equal(new[] { "CP01:100.00:60.00:40.00:40.00", "CP02:40.00:10.00:30.00:75.00" },
                Rows(ReportTypeEnum.ManagerDecision_ProProfitReport, "", "BM", "Amount", "Cost", "Profit", "Rate"));
        }

        [Fact]
        public void DailySettlementSplitsTheTakingsByPaymentAndCountsNewMembers()
        {
            // Cash holds the cash from bills and card fees (40+300, then 20), card payments are
            // kept apart, and these takings leave out the 50 of registered income. The new members
            // are K1 and K3, counted by their RQ day.
            Assert.Equal(new[] { "2026-03-05:1:340.00:0.00:340.00:100.00:1", "2026-03-06:1:20.00:90.00:110.00:0.00:1" },
                Rows(ReportTypeEnum.ManagerDecision_RailyReport, "", "SaleDay", "Bills", "Cash", "WX", "Takings", "CardPay", "NewMembers"));
        }

        // A card opened with 500 in cash is one card record (KH_CARD_LOG) and its printed entry
        // (TemSaleLog, same ID): its money is counted once
        [Fact]
        public void CardMoneyIsCountedOnce()
        {
            // The same LogID C9 is in both tables, so adding up both would give 1000.
            Execute("INSERT INTO KH_CARD_LOG (LogID, SaleNo, LogType, SaveMoney, CashPrice, OptTime) VALUES ('C9', 'HY9', '开卡', 500, 500, '2026-04-10 10:00')");
            Execute("INSERT INTO TemSaleLog (LogID, SaleNo, LogType, LogDate, IsCancel, CashPrice) VALUES ('C9', 'HY9', 'Register', '2026-04-10 10:00', '0', 500)");
            foreach (ReportTypeEnum report in new[] { ReportTypeEnum.ManagerDecision_ProfitDissectReport, ReportTypeEnum.ManagerDecision_RailyReport })
            {
                ReportForm_Query form = (ReportForm_Query)ReportFormFactory.Create(report).ReportForm;
                form.SetConditions(new DateTime(2026, 4, 10), new DateTime(2026, 4, 10), "");
                // Assert.Equal compares boxed objects here, so Takings must come back as a
                // decimal.
                Assert.Equal(500m, form.Query().Rows.Cast<DataRow>().Single()["Takings"]);
            }
        }
    }
}
