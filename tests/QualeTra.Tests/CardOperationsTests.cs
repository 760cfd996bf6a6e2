/*
 * Runs the member card operations through their presenters against the shared database and checks
 * the balances, records and refusals they leave. One CardView implements every card view
 * interface, so a single object can be handed to several presenters in turn and carries what one
 * writes (Card, Logs, Debts) on to the next. The constructor puts the login at store 001 as admin;
 * Card seeds the card types and a member, and CashierTakes asks a fresh cashier whether it accepts
 * a card number. Presenters answer with a tuple: Item1 success, Item2 the message.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using QualeTra.Base;
using WelteLor.Common;
using WelteLor.DAL;
using WelteLor.DTO;
using WelteLor.DTO.Hy;
using WelteLor.DTO.IncomeManagement;
using WelteLor.Presenter.IncomeManagement;
using WelteLor.Presenter.MembershipManagement;
using Xunit;

namespace QualeTra.Tests
{
    // 会员管理's card operations (补卡, 退卡, 过户, 延期, 有效性, 密码, 类型调整, 交易明细, 欠款和还款,
    // 附属卡) through their presenters, and the rules they rest on.
    [Collection("Database")]
    public class CardOperationsTests : IClassFixture<DatabaseFixture>
    {
        /// <summary>
        /// One set of auto-properties implicitly implements the members of all twelve interfaces,
        /// so a member name shared by several of them is one value.
        /// </summary>
        private class CardView : IMembershipCardReissueView, IMembershipCardDestroyView, IMembershipCardTransferView,
            IMembershipCardRenewalView, IMembershipCardActivationView, IMembershipCardPwdView, IMembershipCardChangeTypeView,
            IMembershipConsumeListView, IMembershipDebtAndRepayListView, IMembershipRepaymentSetView, IAdditionalCardListView,
            IAdditionalCardSetView
        {
            public string CardNo { get; set; }
            public HyCardDTO Card { get; set; }
            public string NewCardNo { get; set; }
            public decimal Cost { get; set; }
            public string Des { get; set; }
            public decimal Refund { get; set; }
            public string InCardNo { get; set; }
            public HyCardDTO InCard { get; set; }
            public decimal Amount { get; set; }
            public DateTime EndDate { get; set; }
            public string OldPwd { get; set; }
            public string NewPwd { get; set; }
            public string NewPwd2 { get; set; }
            public IList<ILookupDTO> CardTypes { get; set; }
            public string NewCardTypeID { get; set; }
            public DateTime BeginDate { get; set; }
            public DataTable Logs { get; set; }
            public DataTable Debts { get; set; }
            public string DebtLogID { get; set; }
            public string PayType { get; set; }
            public DataTable AddCards { get; set; }
            public int SelectedID { get; set; }
            public string AddCardNo { get; set; }
            public string AddName { get; set; }
            public string AddPhone { get; set; }
            public string Relation { get; set; }
            public string Remark { get; set; }
        }

        /// <summary>
        /// View for CashierPresenter; the tests read CardTypeID from it after SetCard.
        /// </summary>
        private class CashierView : ICashierView
        {
            public string DNO { get; set; }
            public string HandNo { get; set; }
            public string CardID { get; set; }
            public string CardNo { get; set; }
            public string CardTypeID { get; set; }
            public string Memo { get; set; }
            public HyCardDTO Card { get; set; }
            public IList<CashierItemDTO> Items { get; set; }
            public decimal SumMoney { get; set; }
            public IList<ILookupDTO> Employees { get; set; }
        }

        /// <summary>
        /// xUnit makes a new instance for each test, so store 001 and user admin are set again
        /// before every test, after the operator test as well.
        /// </summary>
        public CardOperationsTests()
        {
            LoginUserInfo.Ufd = "001";
            LoginUserInfo.UserID = "admin";
        }

        /// <summary>
        /// Runs a statement on a connection of its own, apart from any presenter.
        /// </summary>
        private static void Exec(string sql)
        {
            using (var service = new SqlConnectionService())
            {
                service.CreateCommand(sql, service.OpenSqlDbConnection()).ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Returns the first column of the first row, opened and disposed like Exec.
        /// </summary>
        private static object Scalar(string sql)
        {
            using (var service = new SqlConnectionService())
            {
                return service.CreateCommand(sql, service.OpenSqlDbConnection()).ExecuteScalar();
            }
        }

        /// <summary>
        /// end is pasted into the SQL as it stands: the default NULL leaves no end date, and a
        /// quoted past date makes the card expired. Every member starts with 50 points at store
        /// 001.
        /// </summary>
        private static void Card(string id, string cardNo, decimal balance, string cardType = "T1", string end = "NULL")
        {
            // INSERT IGNORE lets Card run several times in one test without failing on the
            // existing types; FWZK is what becomes the card's service discount, as the type-change
            // test reads for T2.
            Exec("INSERT IGNORE INTO Base_Card (CardID, Name, FWZK, CPZK) VALUES ('T1', '金卡', 80, 90), ('T2', '钻石卡', 60, 70)");
            Exec("INSERT INTO Base_kh (ID, NAME, UFD, CARDNO, CARDTYPE, CARDSUM, LDSUM, POINT, ENDDATE) VALUES ('" + id + "', '会员" + id
                + "', '001', '" + cardNo + "', '" + cardType + "', " + balance + ", 0, 50, " + end + ")");
        }

        /// <summary>
        /// A new presenter on each call, so no card set by an earlier call is left in it; DataInit
        /// is called before SetCard.
        /// </summary>
        private static Tuple<bool, string> CashierTakes(string cardNo)
        {
            CashierPresenter cashier = new CashierPresenter(new CashierView());
            cashier.DataInit();
            return cashier.SetCard(cardNo);
        }

        // Every card operation refuses an empty card number with its message.
        [Fact]
        public void EmptyCardNumberIsRefused()
        {
            // A single space is refused the same as an empty number.
            CardView view = new CardView { CardNo = " " };
            Assert.Equal(MembershipCardQuery.EmptyCardNo, new MembershipCardReissuePresenter(view).Save().Item2);
            // Save(true) stops a card and Save(false) activates it, as the next test shows.
            Assert.Equal(MembershipCardQuery.EmptyCardNo, new MembershipCardActivationPresenter(view).Save(true).Item2);
            Assert.Equal(MembershipCardQuery.EmptyCardNo, new MembershipConsumeListPresenter(view).DataQry().Item2);
        }

        // A stopped, returned or expired card is refused by the cashier; activated again it is taken.
        [Fact]
        public void CashierRefusesStoppedReturnedAndExpiredCards()
        {
            Card("S1", "7001", 100m);
            Card("S2", "7002", 100m);
            // Its end date is in the past, so the cashier must call this card expired.
            Card("S3", "7003", 100m, "T1", "'2020-01-01'");
            CardView view = new CardView { CardNo = "7001" };
            MembershipCardActivationPresenter activation = new MembershipCardActivationPresenter(view);
            // Stopped: the cashier's message then contains 停用.
            Assert.True(activation.Save(true).Item1);
            Assert.Contains("停用", CashierTakes("7001").Item2);
            // Activated again, the cashier takes the card.
            Assert.True(activation.Save(false).Item1);
            Assert.True(CashierTakes("7001").Item1);

            view = new CardView { CardNo = "7002" };
            MembershipCardDestroyPresenter destroy = new MembershipCardDestroyPresenter(view);
            // QueryCard loads the card and proposes the whole balance, 100, as the refund.
            destroy.QueryCard();
            Assert.Equal(100m, view.Refund);
            // The return refunds the card to a balance of 0; after that the cashier's message
            // contains 退卡.
            Assert.True(destroy.Save().Item1);
            Assert.Equal(0m, view.Card.Balance);
            Assert.Contains("退卡", CashierTakes("7002").Item2);
            Assert.Contains("过期", CashierTakes("7003").Item2);
        }

        // A reissued card keeps the balance and the visit counts; the old number is no card any more.
        [Fact]
        public void ReissuedCardKeepsBalanceAndCountsAndOldNumberIsRefused()
        {
            Card("R1", "7101", 260m);
            // A count row for member R1: 4 of 5 visits left.
            Exec("INSERT INTO Base_ClientSrvCard (SrvCardID, ClientID, CurrentTimes, SrvName, Times, Unlimited, DeleteTag) VALUES ('F1', 'R1', 4, '洗发', 5, 0, 0)");
            CardView view = new CardView { CardNo = "7101", NewCardNo = "7102", Cost = 10m };
            // Cost 10 is the reissue fee; the balance still reads 260 afterwards, so the fee is
            // not taken from it.
            Assert.True(new MembershipCardReissuePresenter(view).Save().Item1);
            Assert.Equal("7102", view.Card.CardNo);
            Assert.Equal(260m, view.Card.Balance);
            // Sums the counts over the member that now holds 7102; 4 means they went with the
            // number.
            Assert.Equal(4, Convert.ToInt32(Scalar("SELECT SUM(CurrentTimes) FROM Base_ClientSrvCard s JOIN Base_kh k ON k.ID = s.ClientID WHERE k.CARDNO = '7102'")));
            Assert.False(CashierTakes("7101").Item1);
            Assert.True(CashierTakes("7102").Item1);
            // Reissuing 7102 back to the old number 7101 is refused as well.
            Assert.False(new MembershipCardReissuePresenter(new CardView { CardNo = "7102", NewCardNo = "7101" }).Save().Item1);
        }

        // A transfer moves the amount from one card to the other, and never more than the balance;
        // 会员交易明细 lists the card's top-up and its transfer together (one member ledger).
        [Fact]
        public void TransferMovesTheAmountAndNoMoreThanTheBalance()
        {
            // T1 and T2 here are member IDs, not the card types of the same names; both cards are
            // of type T1.
            Card("T1", "7201", 0m);
            Card("T2", "7202", 5m);
            // AddMoney takes its data from the DTO, with a null view; the top-up brings 7201 to
            // 100 and is listed below as 充值.
            Assert.True(new HyAddMoneyPresenter(null).AddMoney(new HyCardOptDTO { ClientID = "T1", SaveMoney = 100m, Cash = 100m }).Item1);
            CardView view = new CardView { CardNo = "7201", InCardNo = "7202", Amount = 150m };
            MembershipCardTransferPresenter presenter = new MembershipCardTransferPresenter(view);
            // 150 is more than the balance of 100, so Save refuses and nothing moves.
            Assert.False(presenter.Save().Item1);
            view.Amount = 60m;
            // 60 moves: 100 − 60 = 40 left on 7201 and 5 + 60 = 65 on 7202.
            Assert.True(presenter.Save().Item1);
            Assert.Equal(40m, view.Card.Balance);
            Assert.Equal(65m, view.InCard.Balance);
            // Today's range covers both records; the list is read for 7201, giving the top-up and
            // then the transfer out.
            view.BeginDate = view.EndDate = DateTime.Today;
            new MembershipConsumeListPresenter(view).DataQry();
            Assert.Equal(new[] { "充值", "转出" }, view.Logs.Rows.Cast<DataRow>().Select(r => (string)r["LogType"]).ToArray());
        }

        // A repayment lowers the debt and cannot exceed it; the debt list shows what is left.
        [Fact]
        public void RepaymentLowersTheDebtAndCannotExceedIt()
        {
            Card("D1", "7301", 0m);
            // The debt of 80 is on the member and on a SaveMoney sale with DebtPay 80 and its log
            // row.
            Exec("UPDATE Base_kh SET Debt = 80 WHERE ID = 'D1'");
            Exec("INSERT INTO TemSale (SaleNo, SaleType, SaleDate, VIPCardNo, DebtPay) VALUES ('HY0001', 'SaveMoney', NOW(), '7301', 80)");
            Exec("INSERT INTO TemSaleLog (LogID, SaleNo, LogType, ClientID, VIPCardNo, LogDate) VALUES ('L1', 'HY0001', 'SaveMoney', 'D1', '7301', NOW())");
            CardView view = new CardView { CardNo = "7301", PayType = "现金" };
            MembershipRepaymentSetPresenter repay = new MembershipRepaymentSetPresenter(view);
            repay.QueryCard();
            // QueryCard proposes the whole debt as the amount to repay.
            Assert.Equal(80m, view.Amount);
            view.Amount = 100m;
            // 100 is more than the 80 owed, so Save refuses.
            Assert.False(repay.Save().Item1);
            view.Amount = 30m;
            // Paying 30 leaves 80 − 30 = 50, on the card and as Unpaid in the first row of the
            // debt list.
            Assert.True(repay.Save().Item1);
            Assert.Equal(50m, view.Card.Debt);
            new MembershipDebtAndRepayListPresenter(view).DataQry();
            Assert.Equal(50m, Convert.ToDecimal(view.Debts.Rows[0]["Unpaid"]));
        }

        // 会员交易明细 (HyConsumeListForm, through its ServComFuncEx* helpers): the member's sales with
        // their lines (consumed items, then the other lines) and his top-ups, from the member ledger.
        [Fact]
        public void ConsumeListShowsSalesWithTheirLinesAndTopUps()
        {
            Card("H1", "7451", 0m);
            Assert.True(new HyAddMoneyPresenter(null).AddMoney(new HyCardOptDTO { ClientID = "H1", SaveMoney = 100m, Cash = 100m }).Item1);
            Exec("INSERT INTO TemSale (SaleNo, SaleType, SaleDate, VIPCardNo, SumMoney) VALUES ('XS0001', 'Cashier', NOW(), '7451', 90)");
            Exec("INSERT INTO TemSaleLog (LogID, SaleNo, LogType, VIPCardNo, LogDate) VALUES ('H1L', 'XS0001', 'Cashier', '7451', NOW())");
            // Two lines on one sale: a CONSUME line and a COUNT line.
            Exec("INSERT INTO TemSaleItem (SaleNo, ItemType, ItemName, Price, Qty, Amount) VALUES ('XS0001', 'CONSUME', '洗发', 50, 2, 90), ('XS0001', 'COUNT', '护理', 0, 1, 0)");
            // Today's range finds the sale XS0001 made on card 7451.
            DataTable sales = QualeTra.Forms.ServComFuncExHyConsume.GetHyConsumesListInfo("H1", DateTime.Today, DateTime.Today, false).Tables[0];
            Assert.Equal("XS0001", sales.Rows.Cast<DataRow>().Single()["DNO"]);
            // Detail type l gives only the consumed line.
            Assert.Equal("洗发", QualeTra.Forms.ServComFuncExHyConsume.GetHyConsumeDetailListInfo("XS0001", "l").Tables[0].Rows.Cast<DataRow>().Single()["PNAME"]);
            // Detail type Z gives only the other line.
            Assert.Equal("护理", QualeTra.Forms.ServComFuncExHyConsume.GetHyConsumeDetailListInfo("XS0001", "Z").Tables[0].Rows.Cast<DataRow>().Single()["PNAME"]);
            // Asked for a range nine days back with true as the last argument, it still finds the
            // top-up made today.
            DataTable saves = QualeTra.Forms.ServComFuncExHySave.GetHySaveListInfo("H1", DateTime.Today.AddDays(-9), DateTime.Today.AddDays(-9), true).Tables[0];
            Assert.Equal("充值", saves.Rows.Cast<DataRow>().Single()["SAVEMODE"]);
            // ZIC_MONEY is the amount stored, 100.
            Assert.Equal(100m, Convert.ToDecimal(saves.Rows[0]["ZIC_MONEY"]));
        }

        // 会员交易明细's 储值明细: a new card's row shows the money stored (储值 + 赠 = 实储) and the card fee
        // apart (手续费).
        [Fact]
        public void SavesListTheCardFeeApart()
        {
            Exec("INSERT IGNORE INTO Base_Card (CardID, Name, FWZK, CPZK) VALUES ('T1', '金卡', 80, 90)");
            // Cash 1010 pays 1000 stored plus a card fee of 10; ClientID is not set here, and the
            // list below is queried by the dto.ClientID that Register leaves.
            HyCardOptDTO dto = new HyCardOptDTO { CardNo = "7461", Name = "会员", CardTypeID = "T1", SaveMoney = 1000m, CardCost = 10m, Cash = 1010m };
            Assert.True(new HyRegisterPresenter(null).Register(dto).Item1);
            DataRow row = QualeTra.Forms.ServComFuncExHySave.GetHySaveListInfo(dto.ClientID, DateTime.Today, DateTime.Today, true).Tables[0].Rows.Cast<DataRow>().Single();
            // Stored 1000 plus gift 0 makes 1000 actually stored, with the fee of 10 in its own
            // column, each at two decimals.
            Assert.Equal("1000.00:0.00:1000.00:10.00", row["CD_MONEY"] + ":" + row["ZS_MONEY"] + ":" + row["ZIC_MONEY"] + ":" + row["HAND_MONEY"]);
        }

        // 会员欠款和还款 (HyDebtAndRepayListForm, through HyDebtAndRepayListHelper): a card's open debts and
        // repayments; a repayment deleted gives its payment back to the debt (the 欠款 badge counts the
        // member again) and restored pays it again; a debt deleted is written off.
        [Fact]
        public void DebtAndRepayListDeletesAndRestoresRepaymentsAndWritesOffDebts()
        {
            Card("E1", "7351", 0m);
            Exec("UPDATE Base_kh SET Debt = 80 WHERE ID = 'E1'");
            Exec("INSERT INTO TemSale (SaleNo, SaleType, SaleDate, VIPCardNo, DebtPay) VALUES ('HY0351', 'SaveMoney', NOW(), '7351', 80)");
            Exec("INSERT INTO TemSaleLog (LogID, SaleNo, LogType, ClientID, VIPCardNo, LogDate) VALUES ('E1L', 'HY0351', 'SaveMoney', 'E1', '7351', NOW())");
            // The full 80 is repaid, so the debt list (D) starts empty.
            Assert.True(new MembershipRepaymentSetPresenter(new CardView { CardNo = "7351", PayType = "现金", Amount = 80m }).Save().Item1);
            // Today to tomorrow covers the records made during the test.
            string min = DateTime.Today.ToString("yyyy-MM-dd"), max = DateTime.Today.AddDays(1).ToString("yyyy-MM-dd");
            // t picks the list: D for debts, R for repayments, both for card 7351.
            Func<string, DataTable> list = t => QualeTra.Bussiness.HyDebtAndRepayListHelper.GetHyDebtAndRepayListInfo(t, 1, 20, "7351", min, max, false);
            Assert.Equal(0, list("D").Rows.Count);
            // Counted while the debt is paid, so deleting the repayment must raise it by exactly
            // one.
            int badge = new Base_KhDAL().GetRemindCountDebt();
            int repayID = Convert.ToInt32(list("R").Rows.Cast<DataRow>().Single()["RepayID"]);
            QualeTra.Bussiness.HyDebtAndRepayListHelper.DeleteDebtOrRepayInfo(repayID, "R");
            // The deleted repayment gives its 80 back to the debt, shown as SQK.
            Assert.Equal(80m, Convert.ToDecimal(list("D").Rows.Cast<DataRow>().Single()["SQK"]));
            Assert.Equal(badge + 1, new Base_KhDAL().GetRemindCountDebt());
            // Restoring the repayment pays the debt again and the debt list empties.
            QualeTra.Bussiness.HyDebtAndRepayListHelper.UndoRepayInfo(repayID);
            Assert.Equal(0, list("D").Rows.Count);
            // Deleted again, so a debt row is there to write off.
            QualeTra.Bussiness.HyDebtAndRepayListHelper.DeleteDebtOrRepayInfo(repayID, "R");
            // Deleting the debt row writes it off: the list is empty and the member's Debt reads
            // 0.
            QualeTra.Bussiness.HyDebtAndRepayListHelper.DeleteDebtOrRepayInfo(Convert.ToInt32(list("D").Rows[0]["ID"]), "D");
            Assert.Equal(0, list("D").Rows.Count);
            Assert.Equal(0m, Convert.ToDecimal(Scalar("SELECT Debt FROM Base_kh WHERE ID = 'E1'")));
        }

        // A type change gives the card the new type's discounts, which the cashier then applies.
        [Fact]
        public void TypeChangeAppliesTheNewTypesDiscounts()
        {
            Card("C1", "7401", 0m);
            CardView view = new CardView { CardNo = "7401", NewCardTypeID = "T2" };
            MembershipCardChangeTypePresenter presenter = new MembershipCardChangeTypePresenter(view);
            // DataInit fills CardTypes, which must offer T2.
            presenter.DataInit();
            Assert.Contains(view.CardTypes, t => t.ID == "T2");
            Assert.True(presenter.Save().Item1);
            // 60 is T2's FWZK, in place of T1's 80.
            Assert.Equal(60m, view.Card.SrvDiscount);
            CashierView cashierView = new CashierView();
            CashierPresenter cashier = new CashierPresenter(cashierView);
            cashier.DataInit();
            cashier.SetCard("7401");
            // The cashier takes the new type from the card.
            Assert.Equal("T2", cashierView.CardTypeID);
            // The change is recorded for member C1 under LogType 类型调整.
            Assert.Equal("类型调整", Scalar("SELECT LogType FROM TemSaleLog WHERE ClientID = 'C1'"));
        }

        // 会员延期 sets the new end date; 会员密码设置 needs the old password; 会员交易明细 lists the records.
        [Fact]
        public void RenewalPasswordAndTransactions()
        {
            Card("P1", "7501", 0m, "T1", "'2020-01-01'");
            CardView view = new CardView { CardNo = "7501" };
            MembershipCardRenewalPresenter renewal = new MembershipCardRenewalPresenter(view);
            // For this expired card QueryCard proposes one year from today as the new end date.
            renewal.QueryCard();
            Assert.Equal(DateTime.Today.AddYears(1), view.EndDate);
            Assert.True(renewal.Save().Item1);
            // With the new end date the cashier takes the card again.
            Assert.True(CashierTakes("7501").Item1);

            // Card sets no password, so the old password x is refused and an empty one is
            // accepted.
            view.OldPwd = "x";
            view.NewPwd = view.NewPwd2 = "123";
            MembershipCardPwdPresenter pwd = new MembershipCardPwdPresenter(view);
            Assert.False(pwd.Save().Item1);
            view.OldPwd = "";
            Assert.True(pwd.Save().Item1);
            // The new password is stored as entered, 123.
            Assert.Equal("123", Scalar("SELECT PWD FROM Base_kh WHERE ID = 'P1'"));

            view.BeginDate = DateTime.Today;
            view.EndDate = DateTime.Today;
            new MembershipConsumeListPresenter(view).DataQry();
            // Today's records in order: the renewal, then the password change.
            Assert.Equal(new[] { "延期", "改密码" }, view.Logs.Rows.Cast<DataRow>().Select(r => (string)r["LogType"]).ToArray());
        }

        // 附属卡管理: a supplementary card finds its main card; its number cannot be used twice.
        [Fact]
        public void SupplementaryCardFindsItsMainCard()
        {
            Card("A1", "7601", 30m);
            // Supplementary number 7601-1 under main card 7601.
            CardView view = new CardView { CardNo = "7601", AddCardNo = "7601-1", AddName = "小红", Relation = "女儿" };
            Assert.True(new AdditionalCardSetPresenter(view).Save().Item1);
            // The same view a second time: 7601-1 is taken now, so the save is refused.
            Assert.False(new AdditionalCardSetPresenter(view).Save().Item1);
            new AdditionalCardListPresenter(view).DataQry();
            Assert.Equal("小红", view.AddCards.Rows[0]["Name"]);
            // Looking up the supplementary number gives the main card, 7601.
            Assert.Equal("7601", new WelteLor.BLL.MembershipManagement.MembershipCardReissueBLL().GetCard("7601-1").CardNo);
        }

        /// <summary>
        /// One view for both gift presenters; PackageID picks the package to give.
        /// </summary>
        private class RewardView : IReceiptMembershipRewardSetView, IReceiptMembershipRewardSetPackageView
        {
            public string CardNo { get; set; }
            public HyCardDTO Card { get; set; }
            public decimal Money { get; set; }
            public string Des { get; set; }
            public IList<ILookupDTO> Packages { get; set; }
            public string PackageID { get; set; }
        }

        // 会员赠送 puts money on the gift balance and a package's visit counts on the card; 会员积分清零
        // clears the points of the expired cards only when asked so.
        [Fact]
        public void GiftsAndPointClearing()
        {
            Card("G1", "7701", 0m);
            // G2 has a past end date, G1 none.
            Card("G2", "7702", 0m, "T1", "'2020-01-01'");
            Exec("INSERT INTO Base_Th (ID, TBM, NAME, TJG, DeleteTag) VALUES ('B1', '01', '护理套餐', 300, 0)");
            // Package B1 holds one item with quantity 3, which becomes the card's 3 visits.
            Exec("INSERT INTO Base_Thxm (ID, ThID, ItemType, ItemID, Qty, Price) VALUES ('X1', 'B1', '1', 'F1', 3, 30)");
            RewardView view = new RewardView { CardNo = "7701", Money = 25m, PackageID = "B1" };
            Assert.True(new ReceiptMembershipRewardSetPresenter(view).Save().Item1);
            // The 25 lands on the gift balance.
            Assert.Equal(25m, view.Card.DonateBalance);
            ReceiptMembershipRewardSetPackagePresenter package = new ReceiptMembershipRewardSetPackagePresenter(view);
            package.DataInit();
            Assert.True(package.Save().Item1);
            Assert.Equal(3, view.Card.Counts);

            // Only the expired G2 loses its 50 points; G1 keeps them.
            new WelteLor.BLL.MembershipManagement.MembershipPointClearBLL(new Hy_CardOptDAL()).ClearPoints(1);
            Assert.Equal(50m, Convert.ToDecimal(Scalar("SELECT POINT FROM Base_kh WHERE ID = 'G1'")));
            Assert.Equal(0m, Convert.ToDecimal(Scalar("SELECT POINT FROM Base_kh WHERE ID = 'G2'")));
        }

        // A card operation's record names the login's user (LoginUserInfo.UserID is his UGUID), not the ID.
        [Fact]
        public void OperationRecordNamesTheOperator()
        {
            Card("N1", "7751", 0m);
            // With this GUID as UserID the record must carry the name 管理员; finally puts admin back
            // even if Gift throws.
            LoginUserInfo.UserID = "6f1c2a5e-0d3b-4c7a-9e21-5b8d4f0a7c13";
            try { new Hy_CardOptDAL().Gift("N1", 10m, ""); }
            finally { LoginUserInfo.UserID = "admin"; }
            Assert.Equal("管理员", Scalar("SELECT OperatorErpName FROM TemSaleLog WHERE ClientID = 'N1'"));
        }

        // The three member reports open in the shared report window, computed from the cards and their records.
        [Fact]
        public void MemberReportsCountTheCardsAndTheirRecords()
        {
            // T3 is new to this test, and Q1 with 100 on it is its only card, giving 银卡:1:100.00.
            Exec("INSERT INTO Base_Card (CardID, Name, FWZK, CPZK) VALUES ('T3', '银卡', 90, 95)");
            Card("Q1", "7801", 100m, "T3");
            Exec("INSERT INTO Base_Branch (ufd, DepName) VALUES ('002', '二店')");
            // Two consumption records, 40 at store 002 and 10 at 001, counted as 2 under 消费.
            Exec("INSERT INTO KH_CARD_LOG (LogID, SaleNo, LogType, ClientID, VIPCardNo, UFD, CardPrice, OptTime) VALUES "
                + "('X1', 'HY01', '消费', 'Q1', '7801', '002', 40, NOW()), ('X2', 'HY02', '消费', 'Q1', '7801', '001', 10, NOW())");
            // The matching sale logs; the member belongs to store 001, so only HY01 at 002 is a
            // cross-store consumption.
            Exec("INSERT INTO TemSaleLog (LogID, SaleNo, LogType, VIPCardNo, UFD, LogDate) VALUES "
                + "('X1', 'HY01', 'Cashier', '7801', '002', NOW()), ('X2', 'HY02', 'Cashier', '7801', '001', NOW())");
            // Each report is built by the factory for its type, given today's range and a key,
            // then queried; the key is a log type, a card type name or a card number.
            Func<ReportTypeEnum, string, DataTable> query = (t, key) =>
            {
                var form = (QualeTra.Forms.Reports.ReportForm_Query)QualeTra.Base.ReportFormFactory.Create(t).ReportForm;
                form.SetConditions(DateTime.Today, DateTime.Today, key);
                return form.Query();
            };
            Assert.Equal("消费:2", query(ReportTypeEnum.Membership_CardOpt, "消费").Rows.Cast<DataRow>().Select(r => r["LogType"] + ":" + r["Cnt"]).Single());
            Assert.Equal("银卡:1:100.00", query(ReportTypeEnum.Membership_CardTypeSum, "银卡").Rows.Cast<DataRow>()
                .Select(r => r["CardTypeName"] + ":" + r["Cnt"] + ":" + r["Balance"]).Single());
            Assert.Equal("HY01", query(ReportTypeEnum.Membership_CrossStoreConsumeReport, "7801").Rows.Cast<DataRow>().Select(r => r["SaleNo"]).Single());
        }
    }
}
