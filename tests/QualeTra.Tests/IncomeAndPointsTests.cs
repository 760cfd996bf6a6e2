/*
 * Checks, through presenters, BLL objects, a report factory and one form, that income and expense
 * entries, their period totals, the gift catalogue, gift redemption, points earned on sales and
 * card payments reach the database and the reports. The rows the forms depend on are written
 * directly with SQL through Execute, and LoginUserInfo.Ufd is set to store 001 before the tests
 * that seed store-bound rows. Each view class implements a form's view interface with plain
 * properties. Its setter-only members capture the lookup lists that a presenter's DataInit hands
 * over. Register and Report are shortcuts: one saves a single entry, the other runs one report
 * over a date range.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using WelteLor.BLL.IncomeAndExpense;
using WelteLor.BLL.PointManagement;
using WelteLor.Common;
using WelteLor.DAL;
using WelteLor.DAL.Factory;
using WelteLor.DTO;
using WelteLor.BLL.IncomeManagement;
using WelteLor.DTO.IncomeManagement;
using WelteLor.DTO.PointManagement;
using WelteLor.Presenter.IncomeAndExpense;
using WelteLor.Presenter.IncomeManagement;
using WelteLor.Presenter.PointManagement;
using QualeTra.Base;
using QualeTra.Forms.Reports;
using Xunit;

namespace QualeTra.Tests
{
    [Collection("Database")]
    public class IncomeAndPointsTests : IClassFixture<DatabaseFixture>
    {
        /// <summary>
        /// Runs one SQL statement on a new connection, disposing the command and then the
        /// connection, and returns the affected row count. The tests ignore the count and rely on
        /// the statement going through, since a provider error throws out of the test.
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

        class RegisterView : IOtherRegisterSetView
        {
            /// <summary>
            /// Filled by the presenter through the setter-only Items; the tests search it to turn
            /// an item name into the value that ItemID expects.
            /// </summary>
            public IList<ILookupDTO> ItemList;
            public IList<ILookupDTO> Items { set { ItemList = value; } }
            public IList<ILookupDTO> EmployeeList;
            public IList<ILookupDTO> Employees { set { EmployeeList = value; } }
            /// <summary>
            /// ID defaults to empty, so Save adds a new entry. OptTime defaults to today, so an
            /// entry saved without a date falls inside today's list filter.
            /// </summary>
            public string ID { get; set; } = "";
            public string ItemID { get; set; }
            public string Money { get; set; }
            public DateTime OptTime { get; set; } = DateTime.Today;
            public string EmployeeID { get; set; }
            public string Note { get; set; }
        }

        /// <summary>
        /// The list presenter gets only this empty view; PageQuery and Executes receive everything
        /// they use as arguments.
        /// </summary>
        class RegisterListView : IOtherRegisterListView { }

        private static string Item(RegisterView view, string name)
        {
            // Matches by prefix because the lookup texts carry the kind after the name, as in
            // 房租(支出). Single throws, failing the test, if no item or more than one item starts
            // with the name.
            return view.ItemList.Single(i => i.Text.StartsWith(name)).Value;
        }

        /// <summary>
        /// Saves one entry with the given item, amount and day, and no employee or note, and fails
        /// the test if Save refuses it. DataInit has to run before Item because it is what fills
        /// ItemList.
        /// </summary>
        private static void Register(string item, string money, DateTime day)
        {
            var view = new RegisterView { Money = money, OptTime = day };
            var p = new OtherRegisterSetPresenter(view);
            p.DataInit();
            view.ItemID = Item(view, item);
            Assert.True(p.Save().Item1);
        }

        // The entry form offers the items of 支出收入项目 (not stopped ones) and the store's
        // employees, refuses an entry with no amount, saves one with the item's name and kind, the
        // employee and the store; the list form's page query shows it and its delete removes it.
        [Fact]
        public void EntryIsSavedListedAndDeletedThroughTheForms()
        {
            LoginUserInfo.Ufd = "001";
            // sz2 has DeleteTag 1, which makes it the stopped item the entry form must leave out;
            // sz1 is active and is used by id directly below.
            Execute("INSERT INTO Base_Sz (ID, NAME, LB, DeleteTag) VALUES ('sz1', '房租', '减', 0), ('sz2', '旧项目', '减', 1)");
            // A working employee (state 1) of store 001, so the employee list offers them.
            Execute("INSERT INTO base_yg (ID, NAME, ufd, state) VALUES ('y1', '张伟', '001', 1)");

            var view = new RegisterView { Note = "一月房租" };
            var p = new OtherRegisterSetPresenter(view);
            p.DataInit();
            Assert.Contains("房租(支出)", view.ItemList.Select(i => i.Text));
            Assert.DoesNotContain(view.ItemList, i => i.Text.StartsWith("旧项目"));
            view.ItemID = "sz1";
            view.EmployeeID = view.EmployeeList.Single(e => e.Text == "张伟").Value;
            // The amount is left empty first to get the refusal message; then the same presenter
            // and view save with 3000.
            view.Money = "";
            Tuple<bool, string> refused = p.Save();
            Assert.False(refused.Item1);
            Assert.Equal("请输入金额", refused.Item2);
            view.Money = "3000";
            Assert.True(p.Save().Item1);

            var list = new OtherRegisterListPresenter(new RegisterListView());
            // The filter runs from today 00:00:00 to 23:59:59, and the entry was saved with the
            // default OptTime of today, so it falls inside.
            string today = DateTime.Today.ToString("yyyy-MM-dd");
            // Table 0 of the result holds the page rows, and table 1 has a count column with the
            // total.
            DataSet ds = list.PageQuery("QHCZ_EFORM_REGISTER", new string[] { "ID", "NAME", "LB", "SZ_MONEY", "MD", "OPT_MAN", "SM" },
                "STATUS = 3 and OPT_TIME Between '" + today + " 00:00:00' and '" + today + " 23:59:59' ORDER BY createtime Desc", null, "", 30, 1, true);
            Assert.Equal(1, Convert.ToInt32(ds.Tables[1].Rows[0]["count"]));
            DataRow row = ds.Tables[0].Rows[0];
            // The row shows names, not ids: 支出 for the stored type 减, 总店 for store 001, the
            // employee's name, and the note as saved, with the amount as the decimal 3000.
            Assert.Equal(new object[] { "房租", "支出", 3000m, "总店", "张伟", "一月房租" },
                new[] { row["NAME"], row["LB"], row["SZ_MONEY"], row["MD"], row["OPT_MAN"], row["SM"] });

            // The entry is deleted by its ID, and querying that same ID again must return no rows.
            list.Executes("delete from QHCZ_EFORM_REGISTER where id='" + row["ID"] + "'");
            ds = list.PageQuery("QHCZ_EFORM_REGISTER", new string[] { "ID" }, "ID = '" + row["ID"] + "' ORDER BY createtime Desc", null, "", 30, 1, true);
            Assert.Equal(0, ds.Tables[0].Rows.Count);
        }

        // 收支登记's 查询 pressed on page 2 shows page 1, and the pager says page 1 with it.
        [Fact]
        public void RegisterQueryReturnsThePagerToPageOne()
        {
            // The pager field and the click handler are private instance members, so they are
            // reached by reflection with these flags.
            var flags = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
            using (var form = new QualeTra.Forms.OtherRegisterListForm())
            {
                var pager = (WelteLor.Controls.JYPageTurn)form.GetType().GetField("ptPageInfo", flags).GetValue(form);
                pager.PageIndex = 2;
                // The handler is invoked directly with a null sender and empty event args, with
                // the pager left on page 2.
                form.GetType().GetMethod("btnQry_Click", flags).Invoke(form, new object[] { null, EventArgs.Empty });
                Assert.Equal(1, pager.PageIndex);
            }
        }

        /// <summary>
        /// Builds the report form for the type through the factory and casts it to
        /// ReportForm_Query, which throws if the factory gives another kind. It sets the date range
        /// with an empty third condition and returns the queried table.
        /// </summary>
        private static DataTable Report(ReportTypeEnum type, DateTime begin, DateTime end)
        {
            ReportForm_Query form = (ReportForm_Query)ReportFormFactory.Create(type).ReportForm;
            form.SetConditions(begin, end, "");
            return form.Query();
        }

        // The totals of a period (支出汇总, 收入汇总): the entries of its days, by item, expenses and
        // income apart.
        [Fact]
        public void IncomeAndExpenseTotalsOfAPeriod()
        {
            LoginUserInfo.Ufd = "001";
            // Two expense items (减) and one income item (加) for the totals to split.
            Execute("INSERT INTO Base_Sz (ID, NAME, LB, DeleteTag) VALUES ('p1', '水电', '减', 0), ('p2', '杂费', '减', 0), ('p3', '租金收入', '加', 0)");
            DateTime begin = new DateTime(2026, 3, 1), end = new DateTime(2026, 3, 31);
            // Entries on the first and last day check that both ends of the period count, and the
            // 杂费 entry after the end checks that it is left out. Worked: 水电 is 200 + 150.5 =
            // 350.50 over 2 entries, 杂费 is only its 30, and the 999 never counts.
            Register("水电", "200", begin);
            Register("水电", "150.5", end);
            Register("杂费", "30", new DateTime(2026, 3, 15));
            Register("杂费", "999", new DateTime(2026, 4, 1));
            Register("租金收入", "800", new DateTime(2026, 3, 10));

            DataTable expense = Report(ReportTypeEnum.IncomeAndExpense_ExpenseSumReport, begin, end);
            // OrderBy on a bool puts false first, so 杂费 comes before 水电 whatever order the report
            // returns; the amounts are compared as text with two decimals.
            Assert.Equal(new[] { "杂费:1:30.00", "水电:2:350.50" },
                expense.Rows.Cast<DataRow>().Select(r => r["NAME"] + ":" + r["Cnt"] + ":" + r["SZ_MONEY"]).OrderBy(t => t.StartsWith("水电")));
            // Single proves the income report holds only 租金收入 and none of the expense rows.
            DataRow income = Report(ReportTypeEnum.IncomeAndExpense_IncomeSumReport, begin, end).Rows.Cast<DataRow>().Single();
            Assert.Equal(800m, income["SZ_MONEY"]);
        }

        class GiftSetView : IGiftSetView
        {
            public string ID { get; set; } = "";
            public string GiftCode { get; set; }
            public string GiftName { get; set; }
            public string GiftPoint { get; set; }
            public string Note { get; set; }
        }

        class GiftListView : IGiftListView
        {
            public bool IsShowDel { get; set; }
            public string KeyWord { get; set; } = "";
            public int PageNum { get; set; } = 1;
            public int PageSize { get; set; } = 10;
            public List<GiftDTO> Items;
            /// <summary>
            /// Only the rows are kept, since no gift check needs the page count.
            /// </summary>
            public IDataForPage<GiftDTO> DataSource { set { Items = value.Data; } }
        }

        // A gift needs its points; added and edited through the set form's presenter, it is listed
        // with them, and a stopped gift leaves the list.
        [Fact]
        public void GiftCatalogue()
        {
            // With empty points, Add is refused with 请输入积分值; the same view then adds with 100
            // through a new presenter.
            var set = new GiftSetView { GiftCode = "G1", GiftName = "护手霜", GiftPoint = "" };
            Assert.Equal("请输入积分值", new GiftSetPresenter(set).Add().Item2);
            set.GiftPoint = "100";
            Assert.True(new GiftSetPresenter(set).Add().Item1);

            var list = new GiftListView();
            var lp = new GiftListPresenter(list);
            lp.GetList();
            GiftDTO gift = list.Items.Single(g => g.NAME == "护手霜");
            Assert.Equal(100m, gift.POINT);

            // GetInfo loads the points back as the string "100". Update stores 120, which the
            // reused list presenter shows after a fresh GetList.
            var edit = new GiftSetView { ID = gift.ID };
            var ep = new GiftSetPresenter(edit);
            ep.GetInfo();
            Assert.Equal("100", edit.GiftPoint);
            edit.GiftPoint = "120";
            Assert.True(ep.Update().Item1);
            lp.GetList();
            Assert.Equal(120m, list.Items.Single(g => g.ID == gift.ID).POINT);

            // IsDel with true stops the gift; the list, without IsShowDel, then leaves it out.
            Assert.True(lp.IsDel(new List<string> { gift.ID }, true));
            lp.GetList();
            Assert.DoesNotContain(list.Items, g => g.ID == gift.ID);
        }

        class ExchangeView : IGiftExchangeView
        {
            public string CardNo { get; set; }
            public string MemberName { get; set; }
            public decimal MemberPoint { get; set; }
            public List<GiftDTO> GiftList;
            public List<GiftDTO> Gifts { set { GiftList = value; } }
            public string GiftID { get; set; }
            /// <summary>
            /// Qty starts at 1, so an exchange without a quantity redeems one gift.
            /// </summary>
            public int Qty { get; set; } = 1;
            public string Note { get; set; }
        }

        // A redemption takes the gift's points times the count off the member's points and is
        // recorded; one beyond the member's points is refused and changes nothing.
        [Fact]
        public void RedemptionBeyondTheMembersPointsIsRefused()
        {
            LoginUserInfo.Ufd = "001";
            // A member with 250 points and a gift worth 100: two can be redeemed, a third cannot.
            Execute("INSERT INTO Base_kh (ID, NAME, CARDNO, POINT) VALUES ('m1', '王芳', '8001', 250)");
            Execute("INSERT INTO JF_GIFT (ID, NAME, POINT) VALUES ('g1', '面膜', 100)");

            var view = new ExchangeView { CardNo = "8001" };
            var p = new GiftExchangePresenter(view);
            p.DataInit();
            // FindMember looks up CardNo and fills the member's name and current points into the
            // view.
            Assert.True(p.FindMember());
            Assert.Equal("王芳", view.MemberName);
            Assert.Equal(250m, view.MemberPoint);

            view.GiftID = view.GiftList.Single(g => g.NAME == "面膜").ID;
            view.Qty = 2;
            // Worked: 2 × 100 = 200 points taken from 250 leaves 50, which the presenter writes
            // back to MemberPoint.
            Assert.True(p.Exchange().Item1);
            Assert.Equal(50m, view.MemberPoint);

            view.Qty = 1;
            // One more gift needs 100 against 50, so it is refused with 积分不足. FindMember then
            // reloads from the database to show the points are still 50.
            Tuple<bool, string> refused = p.Exchange();
            Assert.False(refused.Item1);
            Assert.Contains("积分不足", refused.Item2);
            Assert.True(p.FindMember());
            Assert.Equal(50m, view.MemberPoint);
            // Today's exchange detail holds the one recorded redemption, with card number, gift,
            // quantity 2, total 200 and the 50 points left after it.
            DataRow record = Report(ReportTypeEnum.Point_PiontExchangeDetail, DateTime.Today, DateTime.Today).Rows.Cast<DataRow>().Single();
            Assert.Equal(new object[] { "8001", "面膜", 2, 200m, 50m }, new[] { record["CardNo"], record["GiftName"], record["Qty"], record["TotalPoint"], record["PointAfter"] });
        }

        class PointView : IPointSetView
        {
            public string SaleMoney { get; set; }
            public string AddMoney { get; set; }
        }

        class CashierView : ICashierView
        {
            public string DNO { get; set; }
            public string HandNo { get; set; }
            public string CardID { get; set; }
            public string CardNo { get; set; }
            public string CardTypeID { get; set; }
            public string Memo { get; set; }
            public WelteLor.DTO.Hy.HyCardDTO Card { get; set; }
            public IList<CashierItemDTO> Items { get; set; }
            public decimal SumMoney { get; set; }
            public IList<ILookupDTO> Employees { get; set; }
        }

        /// <summary>
        /// The tests set only M_dMoneyPay or M_dCardPay, with DNO naming the sale to settle; the
        /// other amounts stay 0.
        /// </summary>
        class MoneyView : IMoneyClearView
        {
            public string DNO { get; set; }
            public decimal M_dMoneyPay { get; set; }
            public decimal M_dBankPay { get; set; }
            public decimal M_dCardPay { get; set; }
            public decimal M_dDonatePay { get; set; }
            public decimal M_dVoucherPay { get; set; }
            public decimal M_dWXPay { get; set; }
            public decimal M_dZFBPay { get; set; }
            public decimal M_dTGPay { get; set; }
            public decimal M_dQTPay { get; set; }
            public decimal M_dDebt { get; set; }
            public decimal M_dConcessional { get; set; }
        }

        // A member's sale earns the points the rules give (积分设置: 1 point for each 10 yuan of
        // the services times the card type's service rate plus the products times its product
        // rate, rates in %, whole points); voiding the sale takes them back, and 会员交易明细's 积分明细 no longer lists it.
        [Fact]
        public void SaleEarnsThePointsTheRulesGive()
        {
            LoginUserInfo.Ufd = "001";
            var rules = new PointView();
            var p = new PointSetPresenter(rules);
            p.DataInit();
            // The rules start with SaleMoney "1"; the test then sets 10 and AddMoney "1" and saves
            // them before any sale.
            Assert.Equal("1", rules.SaleMoney);
            rules.SaleMoney = "10";
            rules.AddMoney = "1";
            Assert.True(p.Save().Item1);
            Execute("INSERT INTO Base_Fw (ID, BM, MC, DJ) VALUES ('sf1', '901', '洗剪吹', 30)");
            Execute("INSERT INTO Base_Cp (ID, BM, NAME, FJG) VALUES ('sp1', '902', '洗发水', 120)");
            // Card type jk has FWJF 150 as the service rate and CPJF 100 as the product rate. FWZK
            // and CPZK at 100 keep the prices at 30 and 120.
            Execute("INSERT INTO Base_Card (CardID, Name, FWZK, CPZK, FWJF, CPJF) VALUES ('jk', '积分卡', 100, 100, 150, 100)");
            // The member starts with 5 points and a card balance of 0, so the sale is paid in
            // cash.
            Execute("INSERT INTO Base_kh (ID, NAME, UFD, CARDNO, CARDTYPE, CARDSUM, POINT) VALUES ('m2', '赵敏', '001', '8002', 'jk', 0, 5)");

            var view = new CashierView();
            var cashier = new CashierPresenter(view);
            cashier.DataInit();
            Assert.True(cashier.SetCard("8002").Item1);
            cashier.AddItem(CashierItemDTO.Service, "901", "", "");
            cashier.AddItem(CashierItemDTO.Product, "902", "", "");
            // Save records the sale under view.DNO, and the money clear settles it with 150 in
            // cash, which is 30 + 120.
            Assert.True(cashier.Save().Item1);
            Assert.True(new MoneyClearPresenter(new MoneyView { DNO = view.DNO, M_dMoneyPay = 150m }).Clear().Item1);

            var member = new ExchangeView { CardNo = "8002" };
            var exchange = new GiftExchangePresenter(member);
            Assert.True(exchange.FindMember());
            // Worked: (30 × 150% + 120 × 100%) / 10 = (45 + 120) / 10 = 16.5, kept as 16 whole
            // points, on top of the 5 the member had.
            Assert.Equal(5m + 16m, member.MemberPoint);

            // VoidSale on the same DNO must take the 16 back, leaving 5, and leave no Cashier
            // points row for this member today.
            Assert.True(BLLCreator.Create<IReceiptListBLL>().VoidSale(view.DNO).Item1);
            exchange.FindMember();
            Assert.Equal(5m, member.MemberPoint);
            Assert.Empty(new WelteLor.BLL.MembershipManagement.MembershipConsumeListBLLClient().GetPoints("m2", DateTime.Today, DateTime.Today, "Cashier").Rows);
        }

        // A package and a sale paid from the card keep the card's part in the member ledger: 会员交易明细's
        // 折后金额 and 会员操作统计报表's 卡支付 show it.
        [Fact]
        public void CardPaymentsAreKeptInTheMemberLedger()
        {
            LoginUserInfo.Ufd = "001";
            Execute("INSERT INTO Base_Fw (ID, BM, MC, DJ) VALUES ('sf9', '909', '修眉', 27)");
            Execute("INSERT INTO Base_Card (CardID, Name, FWZK, CPZK) VALUES ('kk', '储值卡', 100, 100)");
            // The member holds 500 on a kk card, enough for both the 200 package and the 27
            // service.
            Execute("INSERT INTO Base_kh (ID, NAME, UFD, CARDNO, CARDTYPE, CARDSUM) VALUES ('m9', '钱七', '001', '8009', 'kk', 500)");
            var package = new WelteLor.DTO.Hy.HyCardOptDTO { ClientID = "m9", PackageID = "p9", PackageName = "套餐", PackageMoney = 200, CardPay = 200 };
            // The package is paid entirely from the card, 200 of 200. The presenter gets a null
            // view because AddPackage takes everything from the DTO.
            Assert.True(new WelteLor.Presenter.MembershipManagement.HyAddPackagePresenter(null).AddPackage(package).Item1);
            var view = new CashierView();
            var cashier = new CashierPresenter(view);
            cashier.DataInit();
            Assert.True(cashier.SetCard("8009").Item1);
            cashier.AddItem(CashierItemDTO.Service, "909", "", "");
            Assert.True(cashier.Save().Item1);
            // The 27 service is settled entirely by card payment.
            Assert.True(new MoneyClearPresenter(new MoneyView { DNO = view.DNO, M_dCardPay = 27m }).Clear().Item1);

            DataTable sales = QualeTra.Forms.ServComFuncExHyConsume.GetHyConsumesListInfo("m9", DateTime.Today, DateTime.Today, true).Tables[0];
            // The member's consumption list for today has the one sale, with FEE_MONEY equal to
            // the 27 paid from the card.
            Assert.Equal(27m, Convert.ToDecimal(sales.Rows.Cast<DataRow>().Single()["FEE_MONEY"]));
            DataTable opt = Report(ReportTypeEnum.Membership_CardOpt, DateTime.Today, DateTime.Today);
            // The strings are sorted so the check does not depend on row order; both of the day's
            // card movements appear with their card amounts.
            Assert.Equal(new[] { "充次:200.00", "消费:27.00" }, opt.Rows.Cast<DataRow>().Select(r => r["LogType"] + ":" + r["CardPrice"]).OrderBy(s => s).ToArray());
        }
    }
}
