/*
 * Checks the main window's background queries against rows written that day. It covers the trend
 * charts, hour analysis and POS records, the unsettled-bills list and its badge count, and the
 * appointment-reminder sender. Execute writes through DALHelper connections. AddSales seeds
 * today's documents, card type and member cards. Run gives a chart or grid form the range from
 * yesterday to today and returns its query result. The badge test deletes its bill in a finally
 * block, so the bill does not stay in the shared database when the assertion fails.
 */
using System;
using System.Data;
using QualeTra.Base;
using QualeTra.Forms;
using QualeTra.Forms.Main;
using WelteLor.DAL;
using Xunit;

namespace QualeTra.Tests
{
    [Collection("Database")]
    public class RestoredMainJobsTests : IClassFixture<DatabaseFixture>
    {
        /// <summary>
        /// Opens a fresh connection for each statement and returns the number of rows affected.
        /// </summary>
        private static int Execute(string sql)
        {
            using (IDbConnection conn = new DALHelper().OpenConnection())
            using (IDbCommand cmd = conn.CreateCommand())
            {
                cmd.CommandText = sql;
                return cmd.ExecuteNonQuery();
            }
        }

        // Two customer documents today (one with a product bought at 30 and sold at 100), one
        // without a customer, a card type made today, two members' cards entered today and one
        // deleted.
        private static void AddSales()
        {
            // FJJ 30 is the product's cost in the profit figure: (100 − 2×30) + (50 − 1×30) = 60.
            Execute(@"INSERT INTO Base_Cp (ID, NAME, FJJ) VALUES ('P1', '洗发水', 30)");
            // D1 and D2 are the customer documents. D3 has type RK and an empty customer code, so
            // it stays out of the customer count and the money charts.
            Execute(@"INSERT INTO jxc_dan (dno, date, type, cus_code, user_id) VALUES
                ('D1', DATE_ADD(CURDATE(), INTERVAL 10 HOUR), 'XS', 'K1', 'admin'),
                ('D2', DATE_ADD(CURDATE(), INTERVAL 15 HOUR), 'XS', 'K2', 'admin'),
                ('D3', DATE_ADD(CURDATE(), INTERVAL 15 HOUR), 'RK', '', 'admin')");
            Execute(@"INSERT INTO Jxc_Cps (DNO, PX, ProID, QTY, PRICE, AMOUNT) VALUES
                ('D1', 1, 'P1', 2, 60, 100), ('D2', 1, 'P1', 1, 50, 50), ('D3', 1, 'P1', 9, 30, 270)");
            // A card type created today, which the card chart must not count.
            Execute(@"INSERT INTO Base_Card (CardID, Name, CreateDate, DeleteTag) VALUES ('C0', '金卡', NOW(), 0)");
            // V3 is flagged deleted, so only V1 and V2 make the expected 2.
            Execute(@"INSERT INTO T_VIP (ID, CARDNO, RQ, ISDEL) VALUES ('V1', '0001', NOW(), 0), ('V2', '0002', NOW(), 0), ('V3', '0003', NOW(), 1)");
        }

        private static DataTable Run(ProcGridForm form)
        {
            // Every seeded row is dated today, so the first result row is today's.
            form.SetDateRange(DateTime.Today.AddDays(-1), DateTime.Today);
            return form.Query();
        }

        // The trend charts: one row for today, counting the members' two live cards (not the card
        // type), the two customers, and the customer documents' turnover, consumption and profit.
        [Fact]
        public void ChartProceduresAnswerTodaysCardsCustomersAndMoney()
        {
            AddSales();
            using (MainBaseForm main = new MainBaseForm())
            {
                DataTable cards = Run(new CommonChart(main, false, UseProcName.DXC_CHARTCARDJYTIME, "卡", "注册人数", "日期", "DATE_TIME", "INFO_NUM"));
                Assert.Equal(2, Convert.ToInt32(cards.Rows[0]["INFO_NUM"]));
                DataTable flow = Run(new CommonChart(main, false, UseProcName.DXC_CHARTCUSTOMERFLOW, "客流", "客流量", "日期", "DATE_TIME", "INFO_NUM"));
                Assert.Equal(2, Convert.ToInt32(flow.Rows[0]["INFO_NUM"]));
                DataTable turnover = Run(new CommonChart(main, true, UseProcName.DXC_CHART_YE_TIME, "营业额", "金额", "日期", "DATE_TIME", "MONEY"));
                Assert.Equal(150m, Convert.ToDecimal(turnover.Rows[0]["MONEY"]));
                DataTable consumption = Run(new CommonChart(main, true, UseProcName.DXC_CHART_XF_TIME, "消费", "金额", "日期", "DATE_TIME", "MONEY"));
                // The expected 170 matches quantity times price over D1 and D2 (2×60 + 1×50), not
                // their amounts (100 + 50 = 150, the turnover).
                Assert.Equal(170m, Convert.ToDecimal(consumption.Rows[0]["MONEY"]));
                DataTable profit = Run(new CommonChart(main, true, UseProcName.DXC_CHART_LR_TIME, "利润", "金额", "日期", "DATE_TIME", "MONEY"));
                Assert.Equal(60m, Convert.ToDecimal(profit.Rows[0]["MONEY"]));

                DataTable hours = Run(new OPTimeAnalysis(main));
                // D1 at 10:00 and D2 at 15:00 give two hour rows, with 15 second.
                Assert.Equal(2, hours.Rows.Count);
                Assert.Equal(15, Convert.ToInt32(hours.Rows[1]["HOUR_TIME"]));
                DataTable pos = Run(new PosRecordReport(main, UseProcName.DXC_PosReportNormal));
                Assert.Equal(2, pos.Rows.Count);
                // The POS row for D1 carries its amount of 100, not 2×60.
                Assert.Equal("D1", pos.Rows[0]["DNO"]);
                Assert.Equal(100m, Convert.ToDecimal(pos.Rows[0]["MONEY"]));
            }
        }

        // The unsettled-bills tab lists the document that the UnClear badge counts, once.
        [Fact]
        public void UnsettledBillsListTheDocumentsTheBadgeCounts()
        {
            // Both bills are an hour old, written two ways; T1 has flag 'V' and T2 flag 'N', and
            // only T1 is expected in the list.
            Execute(@"INSERT INTO jxc_dan (dno, date, type, flag, user_id) VALUES
                ('T1', DATE_SUB(NOW(), INTERVAL 1 HOUR), 'TLT', 'V', 'admin'), ('T2', NOW() - INTERVAL 1 HOUR, 'TLT', 'N', 'admin')");
            using (var form = new WelteLor.Forms.Member.MembershipUnClearAccount())
            {
                // The bills are loaded when the form is constructed, without showing it.
                Assert.Equal(1, form.Bills.Rows.Count);
                Assert.Equal("T1", form.Bills.Rows[0]["dno"]);
                Assert.True(new Xs_DanDAL().GetRemindCountUnClear() >= 1);
            }
        }

        // A bill opened now falls in each of the badge's 3-, 60-, 90- and 360-day windows and is
        // counted once, as the unsettled-bills list shows it.
        [Fact]
        public void UnsettledBadgeCountsABillOfNowOnce()
        {
            Execute("INSERT INTO jxc_dan (dno, date, type, flag, user_id) VALUES ('T3', NOW(), 'TLT', 'V', 'admin')");
            try
            {
                // The badge count must equal the number of rows in the list, so a bill that falls
                // in several windows adds only one.
                Assert.Equal(new Xs_DanDAL().GetRemindListUnClear().Rows.Count, new Xs_DanDAL().GetRemindCountUnClear());
            }
            finally
            {
                Execute("DELETE FROM jxc_dan WHERE dno = 'T3'");
            }
        }

        // The background sender tries today's appointment reminder; the gateway sends nothing and
        // the try is logged.
        [Fact]
        public void MessageSenderLogsTodaysAppointmentReminder()
        {
            // The store code must match the appointment's UFD '001' for the sender to pick it up.
            LoginUserInfo.Ufd = "001";
            Execute("INSERT INTO KH_ORDER (UFD, KH_ID, KH_NAME, ORDER_TEL, ORDER_TIME, ORDER_ITEM) VALUES ('001', 'K-demo', '周杰', '13600000000', DATE_ADD(CURDATE(), INTERVAL 21 HOUR), '护理')");
            // Constructing the demo sender runs the job; it reports nothing sent.
            using (var demo = new WelteLor.Forms.SMSSendCommon.SMSSendDemo())
                Assert.Equal(0, demo.SentCount);
            using (IDbConnection conn = new DALHelper().OpenConnection())
            using (IDbCommand cmd = conn.CreateCommand())
            {
                cmd.CommandText = "SELECT COUNT(*) FROM SMS_SEND_LOG WHERE TEL='13600000000'";
                // The attempt still leaves exactly one log row for the appointment's phone number.
                Assert.Equal(1, Convert.ToInt32(cmd.ExecuteScalar()));
            }
        }
    }
}
