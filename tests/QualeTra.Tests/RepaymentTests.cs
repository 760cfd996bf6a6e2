/*
 * Tests the member repayment path, HyPayBL.PayForRepayment, and the employee reward it creates,
 * read and saved through HyDebtAndRepayRewardSrvProxy and the reward and debt list forms. Each
 * test seeds a member with a debt, a sale and a sale log through Debt. It then repays, and checks
 * Base_kh, TemSaleLog, the reward record, the 还款业绩明细 report or a form's private controls reached
 * by reflection. The constructor sets the static login before every test.
 */
using System;
using System.Linq;
using QualeTra.Base;
using QualeTra.Forms.Reports;
using WelteLor.Common;
using WelteLor.DAL;
using WelteLor.DTO.Hy;
using Xunit;

namespace QualeTra.Tests
{
    // 会员欠款和还款's repayment dialog (HyRepaymentSetForm through HyPayBL) and the repayment's
    // employee reward (HyDebtAndRepayRewardSetForm through HyDebtAndRepayRewardSrvProxy).
    [Collection("Database")]
    public class RepaymentTests : IClassFixture<DatabaseFixture>
    {
        public RepaymentTests()
        {
            LoginUserInfo.Ufd = "001";
            LoginUserInfo.UserID = "admin";
            LoginUserInfo.UserName = "admin";
        }

        /// <summary>
        /// One helper serves both uses: with scalar true it returns ExecuteScalar's first value,
        /// otherwise the affected-row count. A fresh service is opened and disposed on each call.
        /// </summary>
        private static object Exec(string sql, bool scalar = false)
        {
            using (var service = new SqlConnectionService())
            {
                var cmd = service.CreateCommand(sql, service.OpenSqlDbConnection());
                return scalar ? cmd.ExecuteScalar() : cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// INSERT IGNORE lets every test seed card type T1 without failing on the row an earlier
        /// test left. The member row carries the debt, the SaveMoney sale carries it as DebtPay,
        /// and the log row ties the sale number to the member's ID and card. The values are pasted
        /// into the SQL text.
        /// </summary>
        private static void Debt(string id, string cardNo, string saleNo, decimal debt)
        {
            Exec("INSERT IGNORE INTO Base_Card (CardID, Name) VALUES ('T1', '金卡')");
            Exec("INSERT INTO Base_kh (ID, NAME, UFD, CARDNO, CARDTYPE, CARDSUM, LDSUM, POINT, Debt) VALUES ('" + id + "', '会员', '001', '"
                + cardNo + "', 'T1', 0, 0, 0, " + debt + ")");
            Exec("INSERT INTO TemSale (SaleNo, SaleType, SaleDate, VIPCardNo, DebtPay) VALUES ('" + saleNo + "', 'SaveMoney', NOW(), '" + cardNo + "', " + debt + ")");
            Exec("INSERT INTO TemSaleLog (LogID, SaleNo, LogType, ClientID, VIPCardNo, LogDate, CardTypeID) VALUES ('L" + id + "', '" + saleNo
                + "', 'SaveMoney', '" + id + "', '" + cardNo + "', NOW(), 'T1')");
        }

        // The dialog's repayment lowers the debt and cannot exceed it; the ways paid and the employee's share are kept, and 还款业绩明细 shows the share under the document number.
        [Fact]
        public void RepaymentLowersTheDebtWithinItAndCreditsTheEmployee()
        {
            Debt("R1", "8101", "HYR001", 80m);
            Exec("INSERT INTO base_yg (ID, NAME, ufd) VALUES ('01', '李师傅', '001')");
            double owed;
            // Before any repayment, code 0 and the out value report the whole 80 as still owed.
            Assert.Equal(0, HyPayBL.GetMoneyPayedSum("HYR001", out owed).nRetCode);
            Assert.Equal(80d, owed);
            HyRepayment repayment = new HyRepayment
            {
                m_strSaleID = "HYR001", m_dMoney = -20, m_dbank = 100, m_dqita = 100, m_strEmployeeID1 = "01", m_dShareRate1 = 0.5,
                m_strEmployeeID2 = "", m_strEmployeeID3 = "", m_strEmployeeID4 = ""
            };
            // The first attempt, with a negative amount, must return -1 and leave the debt
            // untouched for the later figures to hold.
            Assert.Equal(-1, HyPayBL.PayForRepayment(repayment).nRetCode);
            repayment.m_dMoney = 30;
            repayment.m_dqita = 50;
            // m_strRetInfo of the result carries the LogID of the new repayment log row, which the
            // queries below use.
            JYErrorTable paid = HyPayBL.PayForRepayment(repayment);
            Assert.Equal(0, paid.nRetCode);
            // In this test and in the reissued-card one, the Debt left equals m_dMoney: 80 owed
            // with 30 leaves 30 and a reward total of 50.00, and 40 owed with 10 leaves 10.
            Assert.Equal(30m, Convert.ToDecimal(Exec("SELECT Debt FROM Base_kh WHERE ID = 'R1'", true)));
            Assert.Equal(50m, Convert.ToDecimal(Exec("SELECT OtherPrice FROM TemSaleLog WHERE LogID = '" + paid.m_strRetInfo + "'", true)));
            HyPayBL.GetMoneyPayedSum("HYR001", out owed);
            Assert.Equal(30d, owed);
            // GetLastRewardID finds the newest reward for member R1, and ModelHyDebtAndRepayReward
            // loads it.
            HyDebtAndRepayReward reward = HyDebtAndRepayRewardSrvProxy.GetInstance().ModelHyDebtAndRepayReward(
                HyDebtAndRepayRewardSrvProxy.GetInstance().GetLastRewardID("R1"));
            Assert.Equal("01", reward.EmployeeID1);
            // 25 is consistent with the 50.00 total times person one's 0.5 share rate.
            Assert.Equal(25m, reward.Performance1);
            Assert.Equal("50.00", reward.MoneySum);
            // The report is limited to today and employee 01, so the single row is this
            // repayment's.
            var report = new ReportForm_Query(ReportTypeEnum.Wages_RepayPerformanceDetail);
            report.SetConditions(DateTime.Today, DateTime.Today, "01");
            System.Data.DataRow row = Assert.Single(report.Query().Rows.Cast<System.Data.DataRow>());
            Assert.Equal(25m, Convert.ToDecimal(row["Performance"]));
            Assert.Equal(Exec("SELECT SaleNo FROM TemSaleLog WHERE LogID = '" + paid.m_strRetInfo + "'", true), row["SaleNo"]);
        }

        // A document owed on a card that was reissued since is repaid on the member's new card (it said 请先查询会员卡！).
        [Fact]
        public void DocumentOfAReissuedCardIsRepaid()
        {
            Debt("R3", "8103", "HYR003", 40m);
            // Reissue moves member R3 to card 8104 and is expected to return a non-empty result.
            Assert.False(string.IsNullOrEmpty(new Hy_CardOptDAL().Reissue("R3", "8104", 0m, "")));
            // Only the sale number is given, no card, and the repayment still succeeds after the
            // card change.
            Assert.Equal(0, HyPayBL.PayForRepayment(new HyRepayment { m_strSaleID = "HYR003", m_dMoney = 10 }).nRetCode);
            Assert.Equal(10m, Convert.ToDecimal(Exec("SELECT Debt FROM Base_kh WHERE ID = 'R3'", true)));
        }

        // 会员欠款和还款's 欠款 page: its pager counts the debts found (it said 0 records beside a row).
        [Fact]
        public void DebtPagerCountsTheDebtsFound()
        {
            Debt("R4", "8105", "HYR004", 30m);
            using (var form = new QualeTra.Forms.HyDebtAndRepayListForm())
            {
                const System.Reflection.BindingFlags flags = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
                ((System.Windows.Forms.TextBox)form.GetType().GetField("tbCardNoDebt", flags).GetValue(form)).Text = "8105";
                // DataDebtQry takes the page number; page 1 is queried for card 8105.
                form.GetType().GetMethod("DataDebtQry", flags).Invoke(form, new object[] { 1 });
                // One debt seeded for this card, so the pager's count must be 1.
                Assert.Equal(1, ((QualeTra.Forms.PageTurn)form.GetType().GetField("ptPageInfoDebt", flags).GetValue(form)).DataTableCount);
            }
        }

        // 会员欠款和还款's 还款 page: a checked repayment offers 撤销审核 (it was hidden for every row).
        [Fact]
        public void CheckedRepaymentOffersRevoke()
        {
            Debt("R6", "8107", "HYR006", 30m);
            Assert.Equal(0, HyPayBL.PayForRepayment(new HyRepayment { m_strSaleID = "HYR006", m_dMoney = 10 }).nRetCode);
            // The repayment log row is marked checked directly in SQL, found by card number and
            // the 还款 log type.
            Exec("UPDATE TemSaleLog SET IsChecked = 1 WHERE VIPCardNo = '8107' AND LogType = '还款'");
            using (var form = new QualeTra.Forms.HyDebtAndRepayListForm())
            {
                const System.Reflection.BindingFlags flags = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
                form.CreateControl();
                ((System.Windows.Forms.TextBox)form.GetType().GetField("tbCardNoRepay", flags).GetValue(form)).Text = "8107";
                form.GetType().GetMethod("DataRepayQry", flags).Invoke(form, new object[] { 1 });
                // RowEnter is raised for row 0 by hand, which is what updates the toolbar for the
                // selected repayment.
                form.GetType().GetMethod("dgRepayInfo_RowEnter", flags).Invoke(form, new object[] { null, new System.Windows.Forms.DataGridViewCellEventArgs(0, 0) });
                // Available is true only when the item is placed on the toolbar.
                Assert.True(((System.Windows.Forms.ToolStripItem)form.GetType().GetField("tsbUnChecked", flags).GetValue(form)).Available);
            }
        }

        // The reward dialog shows persons two to four each with their own employee (all three showed the last one set).
        [Fact]
        public void RewardDialogShowsEachPersonsEmployee()
        {
            Debt("R5", "8106", "HYR005", 60m);
            // Three employees; person four reuses 11 below, so each of boxes two to four expects a
            // different value from its neighbours.
            Exec("INSERT INTO base_yg (ID, NAME, ufd) VALUES ('11', '甲', '001'), ('12', '乙', '001'), ('13', '丙', '001')");
            HyPayBL.PayForRepayment(new HyRepayment { m_strSaleID = "HYR005", m_strEmployeeID1 = "11", m_strEmployeeID2 = "12",
                m_strEmployeeID3 = "13", m_strEmployeeID4 = "11", m_dShareRate1 = 0.1, m_dShareRate2 = 0.1, m_dShareRate3 = 0.1, m_dShareRate4 = 0.1 });
            int id = HyDebtAndRepayRewardSrvProxy.GetInstance().GetLastRewardID("R5");
            using (var form = new QualeTra.Forms.HyDebtAndRepayRewardSetForm(id.ToString()))
            {
                Func<string, object> value = name => ((System.Windows.Forms.ComboBox)form.GetType().GetField(name,
                    System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(form)).SelectedValue;
                // Persons two, three and four are expected to show 12, 13 and 11 in that order.
                Assert.Equal(new object[] { "12", "13", "11" }, new[] { value("cmbEmployee2"), value("cmbEmployee3"), value("cmbEmployee4") });
            }
        }

        // The reward dialog saved with person two hidden (employee IDs not two long) keeps the
        // reset shares, 8 for person one and 0 for person two, and totals the shares saved (the
        // hidden box's old share 10 was saved, and the total counted it).
        [Fact]
        public void RewardSavedWithPersonTwoHiddenKeepsTheResetShares()
        {
            Debt("R7", "8108", "HYR007", 60m);
            // These IDs are three characters long, so the dialog hides person two.
            Exec("INSERT INTO base_yg (ID, NAME, ufd) VALUES ('101', '丁', '001'), ('102', '戊', '001'), ('103', '己', '001')");
            HyPayBL.PayForRepayment(new HyRepayment { m_strSaleID = "HYR007", m_strEmployeeID1 = "101", m_strEmployeeID2 = "102",
                m_strEmployeeID3 = "103", m_dShareRate1 = 0.1, m_dShareRate2 = 0.1, m_dShareRate3 = 0.1 });
            int id = HyDebtAndRepayRewardSrvProxy.GetInstance().GetLastRewardID("R7");
            // Setting DialogResult on a modal form closes it with that result, here answering the
            // dialog's question with OK. The timer is declared before the form, so it is disposed
            // after it.
            using (var answer = new System.Windows.Forms.Timer { Interval = 200 })
            using (var form = new QualeTra.Forms.HyDebtAndRepayRewardSetForm(id.ToString()))
            {
                answer.Tick += (s, e) => { foreach (System.Windows.Forms.Form open in System.Windows.Forms.Application.OpenForms) if (open.Modal) { open.DialogResult = System.Windows.Forms.DialogResult.OK; break; } };
                answer.Start();
                form.Show();
                // The OK handler gets a null sender and EventArgs.Empty.
                form.GetType().GetMethod("gbtnOK_Click", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
            }
            HyDebtAndRepayReward reward = HyDebtAndRepayRewardSrvProxy.GetInstance().ModelHyDebtAndRepayReward(id);
            // Drawing4 holds the total of the shares saved: 8 + 0 + 10 = 18.
            Assert.Equal(new[] { "8", "0", "10", "18" }, new[] { reward.Drawing1, reward.Drawing2, reward.Drawing3, reward.Drawing4 });
        }

        // The reward dialog reads the repayment's reward and the member's card type ratio, and saves the changed shares.
        [Fact]
        public void RewardShareIsChangedAndKept()
        {
            Debt("R2", "8102", "HYR002", 60m);
            // A Yg_Tc_Set row with fl_code T1 and value 5 is what makes card type T1's Percentage
            // read "5".
            Exec("INSERT INTO Yg_Tc_Set (tc_id, fl_code, value, tc_rule) VALUES ('POST', 'T1', '5', 0)");
            HyPayBL.PayForRepayment(new HyRepayment { m_strSaleID = "HYR002", m_strEmployeeID1 = "02", m_dShareRate1 = 0.1 });
            int id = HyDebtAndRepayRewardSrvProxy.GetInstance().GetLastRewardID("R2");
            HyDebtAndRepayReward reward = HyDebtAndRepayRewardSrvProxy.GetInstance().ModelHyDebtAndRepayReward(id);
            Assert.Equal("5", HyCardTypeSrvProxy.GetInstance().ModelHyCardType(HyMemberInfoSrvProxy.GetInstance()
                .ModelHyMemberInfo(reward.HyMemberInfoID).HyCardTypeID).Percentage);
            reward.Drawing1 = "20";
            reward.Performance1 = 12m;
            // Saved and then reloaded, so the asserts read the stored values and not the object
            // just edited.
            HyDebtAndRepayRewardSrvProxy.GetInstance().UpdateHyDebtAndRepayReward(reward, "admin");
            reward = HyDebtAndRepayRewardSrvProxy.GetInstance().ModelHyDebtAndRepayReward(id);
            Assert.Equal("20", reward.Drawing1);
            Assert.Equal(12m, reward.Performance1);
        }
    }
}
