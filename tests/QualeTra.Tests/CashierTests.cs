using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using QualeTra.Base;
using WelteLor.BLL.IncomeManagement;
using WelteLor.DAL;
using WelteLor.DAL.Factory;
using WelteLor.Common;
using WelteLor.DTO;
using WelteLor.DTO.IncomeManagement;
using WelteLor.Presenter.CommonForms;
using WelteLor.Presenter.IncomeManagement;
using Xunit;

namespace QualeTra.Tests
{
    [Collection("Database")]
    public class CashierTests : IClassFixture<DatabaseFixture>
    {
        private class CashierView : ICashierView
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

        private class MoneyView : IMoneyClearView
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

        private class ReceiptView : IReceiptListView
        {
            public DateTime BeginDate { get; set; }
            public DateTime EndDate { get; set; }
            public string QryValue { get; set; }
            public bool ShowVoid { get; set; }
            public int PageSize { get; set; }
            public IDataForPage<CashierSaleListDTO> Sales { get; set; }
            public CashierSaleDTO Sale { get; set; }
        }

        private class MemberReceiptView : IReceiptMembershipListView
        {
            public DateTime BeginDate { get; set; }
            public DateTime EndDate { get; set; }
            public string QryType { get; set; }
            public string QryValue { get; set; }
            public string OptType { get; set; }
            public bool ShowDel { get; set; }
            public int PageSize { get; set; }
            public string OptLogType { get; set; }
            public string OptLogValue { get; set; }
            public IDataForPage<DataRow> Logs { get; set; }
            public DataTable TimesInfo { get; set; }
            public DataTable DonateInfo { get; set; }
        }

        private class WXPayView : IWXPayView
        {
            public Func<string, WelteLor.Pay.PayGatewayResult> vevent_WXPayForm_QueryOrder { get; set; }
        }

        private class CardListView : ICardListView
        {
            public string QryValue { get; set; }
            public int PageSize { get; set; }
            public DataTable Cards { get; set; }
            public int RecordCount { get; set; }
        }

        private class ReceptionView : IReceiptCustomerSetView, IReceiptCustomerDateSetView, IReceiptCustomerListView, IBedStatusView, IBillOfLadingListView, IReceiptMembershipSetView
        {
            public string CustomerName { get; set; }
            public string Phone { get; set; }
            public string Sex { get; set; }
            public string CustomerID { get; set; }
            public DateTime OrderTime { get; set; }
            public string OrderItem { get; set; }
            public DateTime OrderDate { get; set; }
            public DataTable Orders { get; set; }
            public DataTable Beds { get; set; }
            public DateTime BeginDate { get; set; }
            public DateTime EndDate { get; set; }
            public DataTable Products { get; set; }
            public string CardNo { get; set; }
            public WelteLor.DTO.Hy.HyCardDTO Card { get; set; }
            public DataTable Logs { get; set; }
            public DataTable Counts { get; set; }
        }

        private class PickerView : ISrvItemSelectListView, IProItemSelectListView
        {
            public int RecordCount { get; set; }
        }

        public CashierTests(DatabaseFixture db)
        {
            LoginUserInfo.Ufd = "001";
            LoginUserInfo.UserName = "admin";
            Exec(@"INSERT IGNORE INTO Base_Fw (ID, BM, MC, FIRSTLTR, DJ, LBID) VALUES
                ('S1', '101', '洗脸', 'XL', 30, 'T1'), ('S2', '102', '面部按摩', 'MBAM', 80, 'T1'), ('S3', '103', '补水面膜', 'BSMM', 50, 'T2')");
            Exec("INSERT IGNORE INTO Base_Cp (ID, BM, NAME, FPY, FJJ, FJG) VALUES ('P1', '201', '保湿面霜', 'BSMS', 40, 120)");
            Exec("INSERT IGNORE INTO base_yg (ID, NAME, ufd) VALUES ('Y01', '小王', '001')");
        }

        private static void Exec(string sql)
        {
            using (var service = new SqlConnectionService())
            {
                service.CreateCommand(sql, service.OpenSqlDbConnection()).ExecuteNonQuery();
            }
        }

        private static object Scalar(string sql)
        {
            using (var service = new SqlConnectionService())
            {
                return service.CreateCommand(sql, service.OpenSqlDbConnection()).ExecuteScalar();
            }
        }

        // The cashier numbers a hand-in document yyMMdd plus a four-digit serial: once a document
        // with today's number exists, the next number is one higher.
        [Fact]
        public void NextDocumentNumberFollowsTheLastOneOfToday()
        {
            var bll = BLLCreator.Create<ICashierBLL>();
            Tuple<string, string> first = bll.GetHandDocNo();
            Assert.Equal(4, first.Item1.Length);
            Assert.Equal(DateTime.Now.ToString("yyMMdd") + first.Item1, first.Item2);

            using (var service = new SqlConnectionService())
            {
                service.CreateCommand("INSERT INTO jxc_dan (dno, date, type, flag) VALUES ('" + first.Item2 + "', GETDATE(), 'SHD', 'V')",
                    service.OpenSqlDbConnection()).ExecuteNonQuery();
            }

            Tuple<string, string> next = bll.GetHandDocNo();
            Assert.Equal((int.Parse(first.Item1) + 1).ToString("0000"), next.Item1);
            Assert.Equal(DateTime.Now.ToString("yyMMdd") + next.Item1, next.Item2);
        }

        // A walk-in customer's bill of two services and a product, rung up through the cashier's
        // presenter and paid in cash through the payment split's presenter, is settled with its
        // lines, its employee's share and its payment; until then it stays open.
        [Fact]
        public void WalkInSalePaidInCashIsSettled()
        {
            CashierView view = new CashierView();
            CashierPresenter presenter = new CashierPresenter(view);
            presenter.DataInit();
            Assert.Contains(((IList<ILookupDTO>)view.Employees), e => e.Value == "Y01");
            Assert.True(presenter.AddItem(CashierItemDTO.Service, "101", "Y01", "小王").Item1);
            Assert.True(presenter.AddItem(CashierItemDTO.Service, "S2", "", "").Item1);
            Assert.True(presenter.AddItem(CashierItemDTO.Product, "201", "", "").Item1);
            presenter.SetQty(2, 2);
            Assert.Equal(350m, view.SumMoney);
            Assert.True(presenter.Save().Item1);
            Assert.Equal("V", Scalar("SELECT flag FROM jxc_dan WHERE dno='" + view.DNO + "'"));

            MoneyView money = new MoneyView { DNO = view.DNO, M_dMoneyPay = 350m };
            Tuple<bool, string> result = new MoneyClearPresenter(money).Clear();
            Assert.True(result.Item1, result.Item2);

            CashierSaleDTO sale = BLLCreator.Create<ICashierBLL>().GetSale(view.DNO);
            Assert.Equal("Y", sale.FLAG);
            Assert.Equal(CashierSaleDTO.WalkInCustomer, sale.CUS_CODE);
            Assert.Equal(new[] { "洗脸", "面部按摩", "保湿面霜" }, sale.Items.Select(i => i.ITEM_NAME));
            Assert.Equal(240m, sale.Items[2].AMOUNT);
            Assert.Equal(new[] { "Y01" }, sale.Items[0].Employees);
            Assert.Equal(350m, sale.Pays.Single(p => p.PAY_TYPE == CashierPayDTO.Cash).AMOUNT);
        }

        // A bill with no item is not saved, with the cashier's message.
        [Fact]
        public void BillWithoutItemsIsRefused()
        {
            CashierView view = new CashierView();
            CashierPresenter presenter = new CashierPresenter(view);
            presenter.DataInit();
            Tuple<bool, string> result = presenter.Save();
            Assert.False(result.Item1);
            Assert.Equal("请先选择消费项目！", result.Item2);
            Assert.Equal("", view.DNO);
        }

        private static string OpenBill(decimal price)
        {
            CashierView view = new CashierView();
            CashierPresenter presenter = new CashierPresenter(view);
            presenter.DataInit();
            presenter.AddItem(CashierItemDTO.Service, "101", "", "");
            Assert.Equal(30m, view.SumMoney);
            Assert.True(presenter.Save().Item1);
            return view.DNO;
        }

        // The payment split must add up to the total due: short or over, the bill is not settled.
        [Fact]
        public void PaymentSplitMustAddUpToTheTotal()
        {
            string dno = OpenBill(30m);
            Assert.False(new MoneyClearPresenter(new MoneyView { DNO = dno, M_dMoneyPay = 20m }).Clear().Item1);
            Assert.False(new MoneyClearPresenter(new MoneyView { DNO = dno, M_dMoneyPay = 20m, M_dBankPay = 20m }).Clear().Item1);
            Assert.Equal("V", Scalar("SELECT flag FROM jxc_dan WHERE dno='" + dno + "'"));
            Assert.True(new MoneyClearPresenter(new MoneyView { DNO = dno, M_dMoneyPay = 20m, M_dBankPay = 5m, M_dConcessional = 5m }).Clear().Item1);
            Assert.Equal(25m, Convert.ToDecimal(Scalar("SELECT SUM(AMOUNT) FROM Xs_Pay WHERE DNO='" + dno + "'")));
        }

        // An online payment the gateway does not confirm leaves the bill open (the 计时 badge
        // counts it), with nothing paid recorded, and the cashier says so.
        [Fact]
        public void UnpaidOnlinePaymentLeavesTheBillOpen()
        {
            string dno = OpenBill(30m);
            Tuple<bool, string> result = new MoneyClearPresenter(new MoneyView { DNO = dno, M_dMoneyPay = 10m, M_dWXPay = 20m }).Clear();
            Assert.False(result.Item1);
            Assert.Contains("微信支付未收到款项", result.Item2);
            Assert.Equal("V", Scalar("SELECT flag FROM jxc_dan WHERE dno='" + dno + "'"));
            Assert.Equal(0L, Convert.ToInt64(Scalar("SELECT COUNT(*) FROM Xs_Pay WHERE DNO='" + dno + "'")));
            Assert.Contains(dno, new Xs_DanDAL().GetRemindListUnClear().Rows.Cast<DataRow>().Select(r => (string)r["dno"]));

            // the WeChat payment dialog's order query, as its presenter wires it, says the same
            WXPayView wx = new WXPayView();
            new WXPayPresenter(wx);
            Assert.False(wx.vevent_WXPayForm_QueryOrder(dno + "WX").IsPaid);
        }

        // The card type's discount applies to the lines it names: a rule for the service type T1
        // prices both T1 services at 80%, the T2 service at the card type's service discount (90%),
        // and the product at its product discount.
        [Fact]
        public void CardTypeDiscountAppliesToTheLinesItNames()
        {
            Exec("INSERT INTO Base_Card (CardID, Name, FWZK, CPZK) VALUES ('K1', '金卡', 90, 95)");
            Exec("INSERT INTO Base_Card_Zk (ID, CardTypeID, ItemType, ItemID, DiscountValue, DiscountType) VALUES ('Z1', 'K1', '2', 'T1', 80, 'D')");
            ICashierBLL bll = BLLCreator.Create<ICashierBLL>();
            CashierSaleDTO sale = new CashierSaleDTO();
            sale.Items.AddRange(new[] { bll.GetItem("1", "101"), bll.GetItem("1", "102"), bll.GetItem("1", "103"), bll.GetItem("0", "201") });
            bll.PriceItems(sale, "K1");
            Assert.Equal(new[] { 80m, 80m, 90m, 95m }, sale.Items.Select(i => i.ZK));
            Assert.Equal(new[] { 24m, 64m, 45m, 114m }, sale.Items.Select(i => i.AMOUNT));
            Assert.Equal(247m, sale.SUM_MONEY);
            bll.PriceItems(sale, "");
            Assert.Equal(280m, sale.SUM_MONEY);
        }

        // A card type's discount for a service category (Base_MainType, listed as Base_SrvType)
        // prices an item filed under one of its sub-categories (Base_lb).
        [Fact]
        public void CategoryDiscountReachesItemsOfItsSubCategory()
        {
            Exec("INSERT INTO Base_MainType (id, lb, label, typeCode) VALUES (71, '71', '美体', '1')");
            Exec("INSERT INTO Base_lb (lbid, lb, lbmc, subject_id) VALUES ('L71', '7101', '按摩', '71')");
            Exec("INSERT INTO Base_Fw (ID, BM, MC, DJ, LBID) VALUES ('S71', '171', '肩颈按摩', 100, 'L71')");
            Exec("INSERT INTO Base_Card (CardID, Name, FWZK, CPZK) VALUES ('K71', '美体卡', 100, 100)");
            Exec("INSERT INTO Base_Card_Zk (ID, CardTypeID, ItemType, ItemID, DiscountValue, DiscountType) VALUES ('Z71', 'K71', '2', '71', 80, 'D')");
            ICashierBLL bll = BLLCreator.Create<ICashierBLL>();
            CashierSaleDTO sale = new CashierSaleDTO();
            sale.Items.Add(bll.GetItem("1", "171"));
            bll.PriceItems(sale, "K71");
            Assert.Equal(80m, sale.SUM_MONEY);
        }

        // A member's card pays from its balance and its visit counts: both go down by the sale;
        // a sale beyond the balance or beyond the counts is refused and leaves the card as it was.
        [Fact]
        public void CardSaleTakesBalanceAndCountsAndIsRefusedBeyondThem()
        {
            Exec("INSERT INTO Base_Card (CardID, Name, FWZK, CPZK) VALUES ('K2', '银卡', 100, 100)");
            Exec(@"INSERT INTO Base_kh (ID, NAME, UFD, CARDNO, CARDTYPE, CARDSUM, LDSUM, LDCS) VALUES ('H1', '张三', '001', '8001', 'K2', 20, 0, 2)");
            Exec(@"INSERT INTO Base_ClientSrvCard (SrvCardID, ClientID, CurrentTimes, SrvName, Times, Unlimited, DeleteTag)
                VALUES ('S3', 'H1', 2, '补水面膜', 2, 0, 0)");
            // the card list finds the card by a part of the member's name
            CardListView cards = new CardListView { QryValue = "张", PageSize = 10 };
            new CardListPresenter(cards).DataInit(1);
            Assert.Equal("8001", cards.Cards.Rows.Cast<DataRow>().Single()["CARDNO"]);
            CashierView view = new CashierView();
            CashierPresenter presenter = new CashierPresenter(view);
            presenter.DataInit();
            Assert.True(presenter.SetCard("8001").Item1);
            Assert.Equal(20m, view.Card.Balance);
            presenter.AddItem(CashierItemDTO.Service, "101", "", "");
            // the visit count as TimesItemListForm picks it: the card's count row
            Assert.True(presenter.AddCountItem(Convert.ToString(Scalar("SELECT ID FROM Base_ClientSrvCard WHERE ClientID='H1'")), "", "").Item1);
            Assert.False(presenter.AddCountItem("0", "", "").Item1);
            presenter.SetQty(1, 3);
            Assert.True(presenter.Save().Item1);
            Assert.Equal(30m, view.SumMoney);

            // three visits of 补水面膜 where two are left, then more than the balance of 20
            Tuple<bool, string> result = new MoneyClearPresenter(new MoneyView { DNO = view.DNO, M_dCardPay = 20m, M_dMoneyPay = 10m }).Clear();
            Assert.False(result.Item1);
            Assert.Contains("补水面膜", result.Item2);
            presenter.SetQty(1, 2);
            Assert.True(presenter.Save().Item1);
            Assert.False(new MoneyClearPresenter(new MoneyView { DNO = view.DNO, M_dCardPay = 30m }).Clear().Item1);
            Assert.Equal(20m, Convert.ToDecimal(Scalar("SELECT CARDSUM FROM Base_kh WHERE ID='H1'")));
            Assert.Equal(2m, Convert.ToDecimal(Scalar("SELECT CurrentTimes FROM Base_ClientSrvCard WHERE ClientID='H1'")));

            Assert.True(new MoneyClearPresenter(new MoneyView { DNO = view.DNO, M_dCardPay = 20m, M_dMoneyPay = 10m }).Clear().Item1);
            Assert.Equal(0m, Convert.ToDecimal(Scalar("SELECT CARDSUM FROM Base_kh WHERE ID='H1'")));
            Assert.Equal(0m, Convert.ToDecimal(Scalar("SELECT CurrentTimes FROM Base_ClientSrvCard WHERE ClientID='H1'")));
            Assert.Equal(0m, Convert.ToDecimal(Scalar("SELECT LDCS FROM Base_kh WHERE ID='H1'")));
            Assert.Equal("20.00", Convert.ToDecimal(Scalar("SELECT CardPrice FROM KH_CARD_LOG WHERE SaleNo='" + view.DNO + "'")).ToString("F2"));
            Assert.Equal("消费", Scalar("SELECT LogType FROM KH_CARD_LOG WHERE SaleNo='" + view.DNO + "'"));
        }

        // 计次项目: the package ticked is the one chosen (the first was always added as well).
        [Fact]
        public void TimesItemListReturnsTheTickedPackage()
        {
            Exec(@"INSERT INTO Base_kh (ID, NAME, UFD, CARDNO, CARDSUM) VALUES ('H11', '钱二', '001', '8011', 0)");
            Exec(@"INSERT INTO Base_ClientSrvCard (SrvCardID, ClientID, CurrentTimes, SrvName, Times, Unlimited, DeleteTag)
                VALUES ('S1', 'H11', 2, '洗脸', 2, 0, 0), ('S1', 'H11', 3, '洗脸', 3, 0, 0)");
            using (var form = new QualeTra.Forms.TimesItemListForm("H11", ""))
            {
                const System.Reflection.BindingFlags flags = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
                form.GetType().GetMethod("DataInit", flags).Invoke(form, null);
                var grid = (System.Windows.Forms.DataGridView)form.GetType().GetField("dgDatasPro", flags).GetValue(form);
                grid.Rows[1].Cells[0].Value = true;
                form.GetType().GetMethod("gbOK_Click", flags).Invoke(form, new object[] { null, EventArgs.Empty });
                Assert.Equal(new[] { Convert.ToString(grid.Rows[1].Cells["cProBM"].Value) }, form.StrSrvBMs);
            }
        }

        // 加项目's picker: a search that finds nothing empties the grid; the rows of the search
        // before it are not left there to be chosen.
        [Fact]
        public void ItemPickerSearchFindingNothingEmptiesTheGrid()
        {
            Exec("INSERT INTO Base_Fw (ID, BM, MC, DJ, DOWNFLAG) VALUES ('PK1', '901', 'pickcut', 30, 0)");
            using (var form = new QualeTra.Forms.SrvItemSelectListForm(SeleteCountEnum.IsMutiSelect))
            {
                const System.Reflection.BindingFlags flags = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
                Func<string, object> field = n => form.GetType().GetField(n, flags).GetValue(form);
                Action query = () => form.GetType().GetMethod("gbQry_Click", flags).Invoke(form, new object[] { null, EventArgs.Empty });
                ((System.Windows.Forms.ComboBox)field("cmbQryType")).SelectedIndex = 0;
                var grid = (System.Windows.Forms.DataGridView)field("dgDatas");
                ((System.Windows.Forms.TextBox)field("tbValue")).Text = "pickcut";
                query();
                Assert.Equal(1, grid.Rows.Count);
                ((System.Windows.Forms.TextBox)field("tbValue")).Text = "nosuchitem";
                query();
                Assert.Equal(0, grid.Rows.Count);
            }
        }

        // 单据管理: the bills of the day are listed and searched; a voided bill gives the card back
        // what it took (balance and visit counts), leaves the list unless voided bills are shown,
        // and its card record on the member page is cancelled.
        [Fact]
        public void VoidedBillGivesTheCardBackWhatItTook()
        {
            Exec("INSERT INTO Base_Card (CardID, Name, FWZK, CPZK) VALUES ('K3', '铜卡', 100, 100)");
            Exec(@"INSERT INTO Base_kh (ID, NAME, UFD, CARDNO, CARDTYPE, CARDSUM, LDSUM, LDCS) VALUES ('H3', '李四', '001', '8003', 'K3', 500, 0, 3)");
            Exec(@"INSERT INTO Base_ClientSrvCard (SrvCardID, ClientID, CurrentTimes, SrvName, Times, Unlimited, DeleteTag)
                VALUES ('S3', 'H3', 3, '补水面膜', 3, 0, 0)");
            CashierView view = new CashierView();
            CashierPresenter presenter = new CashierPresenter(view);
            presenter.DataInit();
            presenter.SetCard("8003");
            presenter.AddItem(CashierItemDTO.Service, "102", "", "");
            presenter.AddItem(CashierItemDTO.CountItem, "S3", "", "");
            Assert.True(presenter.Save().Item1);
            Assert.True(new MoneyClearPresenter(new MoneyView { DNO = view.DNO, M_dCardPay = 80m }).Clear().Item1);
            Assert.Equal(420m, Convert.ToDecimal(Scalar("SELECT CARDSUM FROM Base_kh WHERE ID='H3'")));

            ReceiptView list = new ReceiptView { BeginDate = DateTime.Today, EndDate = DateTime.Today, QryValue = "8003", PageSize = 10 };
            ReceiptListPresenter receipts = new ReceiptListPresenter(list);
            receipts.GetSales(1);
            CashierSaleListDTO row = list.Sales.Data.Single();
            Assert.Equal(view.DNO, row.DNO);
            Assert.Equal(80m, row.PAY_MONEY);
            receipts.GetSale(row.DNO);
            Assert.Equal(2, list.Sale.Items.Count);

            MemberReceiptView members = new MemberReceiptView { BeginDate = DateTime.Today, EndDate = DateTime.Today, QryType = "CARDNO", QryValue = "8003", OptType = "", PageSize = 10 };
            ReceiptMembershipListPresenter memberReceipts = new ReceiptMembershipListPresenter(members);
            memberReceipts.DataQry(1);
            DataRow log = members.Logs.Data.Single();
            Assert.Equal("消费", log["KST"]);
            memberReceipts.GetDetail((string)log["ID"]);
            Assert.Equal("补水面膜", members.TimesInfo.Rows[0]["TimesXM"]);

            Assert.True(receipts.VoidSale(row.DNO).Item1);
            Assert.Equal(500m, Convert.ToDecimal(Scalar("SELECT CARDSUM FROM Base_kh WHERE ID='H3'")));
            Assert.Equal(3m, Convert.ToDecimal(Scalar("SELECT CurrentTimes FROM Base_ClientSrvCard WHERE ClientID='H3'")));
            Assert.Equal(3m, Convert.ToDecimal(Scalar("SELECT LDCS FROM Base_kh WHERE ID='H3'")));
            Assert.False(receipts.VoidSale(row.DNO).Item1);
            receipts.GetSales(1);
            Assert.Empty(list.Sales.Data);
            memberReceipts.DataQry(1);
            Assert.Empty(members.Logs.Data);
        }

        // ConstManager's item look-ups price an item as the cashier window does: a service for a
        // member card at the card type's discount, a product for a walk-in customer at its price;
        // a solar date reads as its lunar date.
        [Fact]
        public void ConstManagerPricesItemsForTheCard()
        {
            Exec("INSERT INTO Base_Card (CardID, Name, FWZK, CPZK) VALUES ('K7', '钻卡', 80, 100)");
            Exec(@"INSERT INTO Base_kh (ID, NAME, UFD, CARDNO, CARDTYPE, CARDSUM) VALUES ('H7', '周八', '001', '8007', 'K7', 0)");
            QualeTra.Base.TSrvInfoCashiDTO srv = QualeTra.ConstManager.GetSrvInfo("102", "8007");
            Assert.Equal("面部按摩", srv.ITEM_NAME);
            Assert.Equal(80m, srv.ZK);
            Assert.Equal(64m, srv.AMOUNT);
            Assert.Equal(120m, QualeTra.ConstManager.GetProductInfo("201", "").AMOUNT);
            Assert.Equal("2024年1月1日", QualeTra.ConstManager.SolarToChineseLunisolarDate(new DateTime(2024, 2, 10)));
        }

        // StaticMethod.GetLunarDate gives the lunar date of the day it is given (it gave today's
        // for every day); after a leap month (2023's 闰二月) the months keep their own numbers.
        [Fact]
        public void LunarDateIsTheGivenDays()
        {
            Assert.Equal(new DateTime(2024, 1, 1), WelteLor.Common.StaticMethod.GetLunarDate(new DateTime(2024, 2, 10)));
            Assert.Equal(new DateTime(2023, 4, 1), WelteLor.Common.StaticMethod.GetLunarDate(new DateTime(2023, 5, 19)));
        }

        // The SQB client's payment goes to the gateway stand-in, which answers not paid: the
        // payment fails with the gateway's message and gives no trade number.
        [Fact]
        public void SqbPaymentIsAnsweredNotPaid()
        {
            QualeTra.TradeNo tradeNo;
            string error;
            QualeTra.Sqb sqb = new QualeTra.Sqb(new QualeTra.SqbClient { SN = "T1", Key = "K" });
            Assert.False(sqb.Pay("2401010001", "30.00", "134567890123456789", "收银", "admin", out tradeNo, out error));
            Assert.Null(tradeNo);
            Assert.Equal("订单未支付", error);
            Assert.Equal("您没有权限进行该项操作,请联系贵公司管理员", QualeTra.Base.Messages.POWER_CHECK_FAIL);
        }

        private class PwdView : IPwdCheckView
        {
            public string CardID { get; set; }
        }

        // Before a bill is charged to a card the payment window asks for the card's password when
        // it has one: a wrong one is refused with 密码错误！, the right one passes; a card without a
        // password is not asked.
        [Fact]
        public void CardWithPasswordIsChargedOnlyWithIt()
        {
            Exec(@"INSERT INTO Base_kh (ID, NAME, UFD, CARDNO, CARDSUM, PWD) VALUES ('H8', '吴九', '001', '8008', 100, '1234'), ('H9', '郑十', '001', '8009', 100, NULL)");
            Assert.True(PwdCheckPresenter.HasPwd("H8"));
            Assert.False(PwdCheckPresenter.HasPwd("H9"));
            PwdCheckPresenter presenter = new PwdCheckPresenter(new PwdView { CardID = "H8" });
            string error = "";
            Assert.False(presenter.IsPwdRight("0000", ref error));
            Assert.Equal("密码错误！", error);
            Assert.True(presenter.IsPwdRight("1234", ref error));
        }

        private static WelteLor.DTO.Hy.HyCardOptDTO WithEmployee(WelteLor.DTO.Hy.HyCardOptDTO dto)
        {
            dto.Employees.Add(new WelteLor.DTO.Hy.HyShareDTO { YgID = "Y01", YgName = "小王", Share = dto.SaveMoney });
            return dto;
        }

        // 单据管理's member page lists the card records the member screens write: a top-up (客户充值)
        // shows as 充值 with its amount and its employee, the type filter picks it, and a new card's record
        // (开卡) cannot be revoked there.
        [Fact]
        public void MemberPageListsTopUpsFromTheMemberLog()
        {
            Exec(@"INSERT INTO Base_kh (ID, NAME, UFD, CARDNO, CARDSUM, LDSUM) VALUES ('H5', '孙七', '001', '8005', 100, 0)");
            Tuple<bool, string> topUp = new WelteLor.Presenter.MembershipManagement.HyAddMoneyPresenter(null)
                .AddMoney(WithEmployee(new WelteLor.DTO.Hy.HyCardOptDTO { ClientID = "H5", SaveMoney = 200, Cash = 200 }));
            Assert.True(topUp.Item1, topUp.Item2);

            MemberReceiptView members = new MemberReceiptView { BeginDate = DateTime.Today, EndDate = DateTime.Today, QryType = "CARDNO", QryValue = "8005", OptType = "充值", PageSize = 10 };
            ReceiptMembershipListPresenter memberReceipts = new ReceiptMembershipListPresenter(members);
            memberReceipts.DataQry(1);
            DataRow log = members.Logs.Data.Single();
            Assert.Equal("充值", log["KST"]);
            Assert.Equal(200m, Convert.ToDecimal(log["QMONEY"]));
            Assert.Equal(300m, Convert.ToDecimal(log["QKYE"]));
            Assert.Equal("小王", log["PERFORMANCE"]);
            members.OptType = "消费";
            memberReceipts.DataQry(1);
            Assert.Empty(members.Logs.Data);

            Exec("UPDATE KH_CARD_LOG SET LogType = '开卡' WHERE LogID = '" + topUp.Item2 + "'");
            Assert.Equal("开卡记录不能撤销！", memberReceipts.Revoke(topUp.Item2, new List<string>()).Item2);
        }

        // The cashier's reports count the settled bills only: after a cash sale of two services
        // and a product and a bill that was voided, 每日消费汇总 and 服务项目汇总 total the sale,
        // and its receipt carries its lines and payment.
        [Fact]
        public void ReportsAndReceiptTotalTheSettledSales()
        {
            CashierView view = new CashierView();
            CashierPresenter presenter = new CashierPresenter(view);
            presenter.DataInit();
            presenter.AddItem(CashierItemDTO.Service, "101", "Y01", "小王");
            presenter.AddItem(CashierItemDTO.Service, "103", "", "");
            presenter.AddItem(CashierItemDTO.Product, "201", "", "");
            Assert.True(presenter.Save().Item1);
            Assert.True(new MoneyClearPresenter(new MoneyView { DNO = view.DNO, M_dMoneyPay = 200m }).Clear().Item1);
            string dno = view.DNO;
            presenter.NewSale();
            presenter.AddItem(CashierItemDTO.Service, "101", "", "");
            Assert.True(presenter.Save().Item1);
            Assert.True(new MoneyClearPresenter(new MoneyView { DNO = view.DNO, M_dMoneyPay = 30m }).Clear().Item1);
            Assert.True(new ReceiptListPresenter(new ReceiptView()).VoidSale(view.DNO).Item1);

            QualeTra.Forms.Reports.ReportForm_Query daily = new QualeTra.Forms.Reports.ReportForm_Query(WelteLor.Common.ReportTypeEnum.Income_DailyConsumeSum);
            daily.SetConditions(DateTime.Today, DateTime.Today, "");
            DataRow day = daily.Query().Rows.Cast<DataRow>().Single();
            Assert.Equal(200m, Convert.ToDecimal(day["SumMoney"]));
            Assert.Equal(200m, Convert.ToDecimal(day["Cash"]));
            QualeTra.Forms.Reports.ReportForm_Query services = new QualeTra.Forms.Reports.ReportForm_Query(WelteLor.Common.ReportTypeEnum.Income_SrvItemSum);
            services.SetConditions(DateTime.Today, DateTime.Today, "");
            Assert.Equal(80m, services.Query().Rows.Cast<DataRow>().Sum(r => Convert.ToDecimal(r["Amount"])));

            ReportDataCasher receipt = CashierReceipt.Create(dno);
            Assert.Equal("200.00", receipt.StrSumPay);
            Assert.Equal("200.00", receipt.StrCashPay);
            Assert.Equal(3, receipt.DtConsumeItemInfo.Rows.Count);
            Assert.Equal("小王", receipt.DtConsumeItemInfo.Rows[0]["Employee"]);
        }

        // The reception around the cashier: a new customer is registered and booked for tomorrow
        // (a name is required), the day's bookings list it, an open bill holds its hand number
        // (bed), a settled bill's product is on the pick-up list, and a card's drill-down shows it.
        [Fact]
        public void ReceptionRegistersBooksAndShowsBedsAndPickUps()
        {
            ReceptionView view = new ReceptionView { CustomerName = "", Phone = "139" };
            Assert.False(new ReceiptCustomerSetPresenter(view).Save().Item1);
            view.CustomerName = "王五";
            Assert.True(new ReceiptCustomerSetPresenter(view).Save().Item1);
            view.OrderTime = DateTime.Today.AddDays(1).AddHours(10);
            view.OrderItem = "面部按摩";
            Assert.True(new ReceiptCustomerDateSetPresenter(view).Save().Item1);
            view.OrderDate = DateTime.Today.AddDays(1);
            new ReceiptCustomerListPresenter(view).DataInit();
            Assert.Equal("王五", view.Orders.Rows.Cast<DataRow>().Single()["KH_NAME"]);

            string open = OpenBill(30m);
            new BedStatusPresenter(view).DataInit();
            Assert.Contains(open, view.Beds.Rows.Cast<DataRow>().Select(r => (string)r["DNO"]));
            CashierView cashier = new CashierView();
            CashierPresenter presenter = new CashierPresenter(cashier);
            presenter.DataInit();
            presenter.AddItem(CashierItemDTO.Product, "201", "", "");
            Assert.True(presenter.Save().Item1);
            Assert.True(new MoneyClearPresenter(new MoneyView { DNO = cashier.DNO, M_dMoneyPay = 120m }).Clear().Item1);
            view.BeginDate = view.EndDate = DateTime.Today;
            new BillOfLadingListPresenter(view).DataInit();
            Assert.Contains(cashier.DNO, view.Products.Rows.Cast<DataRow>().Select(r => (string)r["DNO"]));

            view.CardNo = "none";
            Assert.False(new ReceiptMembershipSetPresenter(view).DataInit());
        }

        // 结账: a digit, 0 too, types into the box it is typed in; X, the 微信 box's shortcut, moves there.
        [Fact]
        public void PaymentWindowTypesZeroAndTakesXToWeChat()
        {
            System.Reflection.BindingFlags flags = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
            using (QualeTra.Forms.MoneyClearForm form = new QualeTra.Forms.MoneyClearForm("", "", 100m, 100m, 0m, 0m, 0m, 0m, 0m, 0m, 0m, 0m, 0m, 0m, 0m, 0m, ""))
            {
                Func<string, object> field = n => typeof(QualeTra.Forms.MoneyClearForm).GetField(n, flags).GetValue(form);
                Action<char> press = c => typeof(QualeTra.Forms.MoneyClearForm).GetMethod("MoneyClearForm_KeyPress", flags)
                    .Invoke(form, new object[] { form, new System.Windows.Forms.KeyPressEventArgs(c) });
                form.Show();
                ((System.Windows.Forms.Control)field("tbMoney")).Focus();
                press('0');
                Assert.Same(field("tbMoney"), form.ActiveControl);
                press('X');
                Assert.Same(field("tbWX"), form.ActiveControl);
            }
        }

        // 结账 takes a bill paid by 银联卡 alone as a payment (it was answered 请输入收费金额).
        [Fact]
        public void PaymentWindowTakesABankCardAlone()
        {
            System.Reflection.BindingFlags flags = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
            using (QualeTra.Forms.MoneyClearForm form = new QualeTra.Forms.MoneyClearForm("", "", 30m, 0m, 30m, 0m, 0m, 0m, 0m, 0m, 0m, 0m, 0m, 0m, 0m, 0m, ""))
            {
                typeof(QualeTra.Forms.MoneyClearForm).GetMethod("MoneySet", flags).Invoke(form, null);
                object[] args = { null };
                Assert.True((bool)typeof(QualeTra.Forms.MoneyClearForm).GetMethod("CheckPayMoney", flags).Invoke(form, args));
            }
        }

        // A bill of service 101 on the card, saved and settled by the payment given; its number.
        private static string SettledCardBill(string cardNo, MoneyView pay)
        {
            CashierView view = new CashierView();
            CashierPresenter presenter = new CashierPresenter(view);
            presenter.DataInit();
            presenter.SetCard(cardNo);
            presenter.AddItem(CashierItemDTO.Service, "101", "", "");
            Assert.True(presenter.Save().Item1);
            pay.DNO = view.DNO;
            Assert.True(new MoneyClearPresenter(pay).Clear().Item1);
            return view.DNO;
        }

        // 结账's 欠款(O) box leaves part of a member's bill owed: 会员欠款和还款 and the 欠款 badge show it, 按单还款 repays it.
        [Fact]
        public void DebtPartOfABillIsListedAndRepaid()
        {
            Exec(@"INSERT INTO Base_kh (ID, NAME, UFD, CARDNO, CARDSUM) VALUES ('H10', '周九', '001', '9001', 100)");
            CashierView view = new CashierView();
            CashierPresenter presenter = new CashierPresenter(view);
            presenter.DataInit();
            presenter.SetCard("9001");
            presenter.AddItem(CashierItemDTO.Service, "101", "", "");
            Assert.True(presenter.Save().Item1);
            int badge = new Base_KhDAL().GetRemindCountDebt();
            using (QualeTra.Forms.MoneyClearForm form = new QualeTra.Forms.MoneyClearForm("H10", "", 30m, 0m, 0m, 10m, 0m, 0m, 0m, 0m, 0m, 0m, 100m, 0m, 0m, 0m, ""))
            {
                System.Reflection.BindingFlags flags = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
                form.DNO = view.DNO;
                ((System.Windows.Forms.TextBox)typeof(QualeTra.Forms.MoneyClearForm).GetField("tbDebt", flags).GetValue(form)).Text = "20";
                typeof(QualeTra.Forms.MoneyClearForm).GetMethod("MoneySet", flags).Invoke(form, null);
                Assert.True(new MoneyClearPresenter(form).Clear().Item1);
            }
            string day = DateTime.Today.ToString("yyyy-MM-dd"), next = DateTime.Today.AddDays(1).ToString("yyyy-MM-dd");
            DataRow debt = QualeTra.Bussiness.HyDebtAndRepayListHelper.GetHyDebtAndRepayListInfo("D", 1, 20, "9001", day, next, false).Rows.Cast<DataRow>().Single();
            Assert.Equal(view.DNO, debt["SDNO"]);
            Assert.Equal(20m, Convert.ToDecimal(debt["SQK"]));
            Assert.Equal(badge + 1, new Base_KhDAL().GetRemindCountDebt());
            Assert.Equal(0, HyPayBL.PayForRepayment(new HyRepayment { m_strSaleID = view.DNO }).nRetCode);
            Assert.Empty(QualeTra.Bussiness.HyDebtAndRepayListHelper.GetHyDebtAndRepayListInfo("D", 1, 20, "9001", day, next, false).Rows);
            Assert.Equal(0m, Convert.ToDecimal(Scalar("SELECT Debt FROM Base_kh WHERE ID='H10'")));
        }

        // 单据管理's reprint shows the card's balance, points and debt as the sale left them, not as they are now.
        [Fact]
        public void ReprintShowsTheCardAsTheSaleLeftIt()
        {
            Exec(@"INSERT INTO Base_kh (ID, NAME, UFD, CARDNO, CARDSUM, POINT, Debt) VALUES ('H6', '陈六', '001', '8006', 500, 600, 200)");
            string dno = SettledCardBill("8006", new MoneyView { M_dCardPay = 20m, M_dDebt = 10m });
            string point = Convert.ToDecimal(Scalar("SELECT POINT FROM Base_kh WHERE ID='H6'")).ToString("0");
            Exec("UPDATE Base_kh SET CARDSUM = CARDSUM - 36, POINT = POINT + 36, Debt = Debt + 36 WHERE ID='H6'");
            ReportDataCasher receipt = CashierReceipt.Create(dno);
            Assert.Equal("500.00", receipt.StrPreviousBalance);
            Assert.Equal("480.00", receipt.StrThisBalance);
            Assert.Equal(point, receipt.StrPoint);
            Assert.Equal("200.00", receipt.StrPreviousDebt);
        }

        // 会员发票 leaves a voided bill's record out, as 客户发票 leaves the bill, even once 恢复 takes the record back.
        [Fact]
        public void MemberPageLeavesVoidedBillsOut()
        {
            Exec(@"INSERT INTO Base_kh (ID, NAME, UFD, CARDNO, CARDSUM) VALUES ('H4', '赵四', '001', '8004', 100)");
            string dno = SettledCardBill("8004", new MoneyView { M_dMoneyPay = 30m });
            Assert.True(new ReceiptListPresenter(new ReceiptView()).VoidSale(dno).Item1);
            MemberReceiptView members = new MemberReceiptView { BeginDate = DateTime.Today, EndDate = DateTime.Today, QryType = "CARDNO", QryValue = "8004", OptType = "", ShowDel = true, PageSize = 10 };
            ReceiptMembershipListPresenter memberReceipts = new ReceiptMembershipListPresenter(members);
            memberReceipts.DataQry(1);
            Assert.True(memberReceipts.SetDeleted((string)members.Logs.Data.Single()["ID"], false, ""));
            members.ShowDel = false;
            memberReceipts.DataQry(1);
            Assert.Empty(members.Logs.Data);
        }

        // 单据管理: a bill voided on 客户发票 is gone from 会员发票 once that tab is selected.
        [Fact]
        public void MemberTabLeavesOutABillVoidedOnTheOtherTab()
        {
            LoginUserInfo.UserID = "6f1c2a5e-0d3b-4c7a-9e21-5b8d4f0a7c13"; // the seeded admin, whose role opens 单据管理
            Exec(@"INSERT INTO Base_kh (ID, NAME, UFD, CARDNO, CARDSUM) VALUES ('H2', '钱二', '001', '8002', 100)");
            string dno = SettledCardBill("8002", new MoneyView { M_dMoneyPay = 30m });
            System.Reflection.BindingFlags flags = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
            using (QualeTra.Forms.ReceiptListForm form = new QualeTra.Forms.ReceiptListForm())
            {
                Func<object, string, object> field = (o, n) => o.GetType().GetField(n, flags).GetValue(o);
                form.Show();
                typeof(QualeTra.Forms.ReceiptListForm).GetMethod("ShowMembershipPage", flags).Invoke(form, null);
                QualeTra.Forms.ReceiptMembershipListForm members = (QualeTra.Forms.ReceiptMembershipListForm)field(form, "m_membershipList");
                ((System.Windows.Forms.Control)field(members, "tbValue")).Text = "8002";
                members.GetType().GetMethod("DataQry", flags).Invoke(members, new object[] { 1 });
                Assert.NotNull(field(members, "m_dtLogs"));
                Assert.True(new ReceiptListPresenter(new ReceiptView()).VoidSale(dno).Item1);
                ((System.Windows.Forms.TabControl)field(form, "tbPages")).SelectedTab = (System.Windows.Forms.TabPage)field(form, "tpMembership");
                Assert.Null(field(members, "m_dtLogs"));
            }
        }

        // The item picker lists the services by keyword a page at a time, and the products apart with their main category (基础资料).
        [Fact]
        public void ItemPickerListsServicesAndProducts()
        {
            Exec("INSERT INTO Base_MainType (id, lb, label) VALUES (901, 'CP', '护肤品')");
            Exec("UPDATE Base_Cp SET LB = '901' WHERE ID = 'P1'");
            PickerView view = new PickerView();
            DataTable page = new SrvItemSelectListPresenter(view).Item(new List<string>(), "面", 1, 2);
            Assert.Equal(2, view.RecordCount);
            Assert.Equal("103", page.Rows.Cast<DataRow>().Single()["F_BM"]);
            DataTable products = new ProItemSelectListPresenter(view).Sp(new List<string> { " and (" + JYS.IF_IS_NOT_SRV_SQL("a.F_IS_SRV_ITEM") + ") " }, "", 20, 1);
            Assert.Equal("保湿面霜", products.Rows.Cast<DataRow>().Single()["F_NAME"]);
            Assert.Equal("护肤品", products.Rows.Cast<DataRow>().Single()["F_HXLBMC"]);
        }

        // 支付宝支付 with an empty amount box asks for the amount and pays nothing (it threw
        // FormatException out of the payment handler).
        [Fact]
        public void AlipayWithNoAmountAsksForIt()
        {
            Exec("CREATE TABLE IF NOT EXISTS tSystemParm (SelectFlag VARCHAR(1), ZFBPayMinMoney VARCHAR(10), WXApiAddress VARCHAR(100))");
            Exec("INSERT INTO tSystemParm VALUES ('1', '1', 'http://127.0.0.1/')");
            GlobalManager._wdb = new wdb();
            using (var answer = new System.Windows.Forms.Timer { Interval = 200 })
            {
                answer.Tick += (s, e) => { foreach (System.Windows.Forms.Form open in System.Windows.Forms.Application.OpenForms) if (open.Modal) { open.DialogResult = System.Windows.Forms.DialogResult.OK; break; } };
                answer.Start();
                string id;
                Assert.False(QualeTra.ConstManager.ZFBPay(new System.Windows.Forms.TextBox(), new WelteLor.Controls.JY1Button(), "", out id));
                Assert.Equal("", id);
            }
        }
    }
}
