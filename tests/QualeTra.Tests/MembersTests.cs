using System;
using System.Collections.Generic;
using QualeTra.Base;
using WelteLor.DAL;
using WelteLor.DTO.Hy;
using WelteLor.Presenter.MembershipManagement;
using Xunit;

namespace QualeTra.Tests
{
    /// <summary>
    /// 会员管理: a card issued (客户开卡), topped up (客户充值) and sold a package (客户充次) through the
    /// presenters the three screens use.
    /// </summary>
    [Collection("Database")]
    public class MembersTests : IClassFixture<DatabaseFixture>
    {
        private static object Scalar(string sql)
        {
            using (var service = new SqlConnectionService())
            {
                return service.CreateCommand(sql, service.OpenSqlDbConnection()).ExecuteScalar();
            }
        }

        private static void Execute(string sql)
        {
            using (var service = new SqlConnectionService())
            {
                service.CreateCommand(sql, service.OpenSqlDbConnection()).ExecuteNonQuery();
            }
        }

        public MembersTests()
        {
            LoginUserInfo.Ufd = "001";
            LoginUserInfo.UserID = "admin";
            Execute("DELETE FROM Base_Card; DELETE FROM Base_Card_Zs; DELETE FROM Base_Th; DELETE FROM Base_Thxm; DELETE FROM Base_Fw");
            Execute("INSERT INTO Base_Card (CardID, Name, KF, NOFKNF, KLB, CKJF, ZSJF, DeleteTag) VALUES ('C1', '金卡', 20, 12, '月', 100, 100, 0)");
            // Top-up gifts of the card type: 50 from 500, 10% from 1000, and an expired 300 from 800.
            Execute("INSERT INTO Base_Card_Zs (ID, CardTypeID, SaveMoney, DonateMoney, DonateType, DeleteTag, EndDate) VALUES "
                + "('Z1', 'C1', 500, 50, '金额', 0, NULL), ('Z2', 'C1', 1000, 10, '比例', 0, NULL), ('Z3', 'C1', 800, 300, '金额', 0, '2000-01-01')");
            Execute("INSERT INTO Base_Fw (ID, MC) VALUES ('S1', '洗剪吹'), ('S2', '护理')");
            Execute("INSERT INTO Base_Th (ID, TBM, NAME, TJG, DeleteTag) VALUES ('T1', 'T01', '护理套餐', 300, 0)");
            Execute("INSERT INTO Base_Thxm (ID, ThID, ItemType, ItemID, Qty, Price, IsUnlimited) VALUES "
                + "('X1', 'T1', '1', 'S1', 5, 30, 0), ('X2', 'T1', '1', 'S2', 3, 50, 0)");
        }

        private static string Register(string cardNo, string name, decimal save)
        {
            HyCardOptDTO dto = new HyCardOptDTO { CardNo = cardNo, Name = name, CardTypeID = "C1", Sex = "女", SaveMoney = save, CardCost = 20, Cash = save + 20 };
            Tuple<bool, string> result = new HyRegisterPresenter(null).Register(dto);
            Assert.True(result.Item1, result.Item2);
            return dto.ClientID;
        }

        // A card is issued with its opening money and the gift the card type gives for it; a card
        // number in use, an empty card number and an empty name are refused with their messages.
        [Fact]
        public void RegisterIssuesCardAndRefusesCardNoInUse()
        {
            string id = Register("8001", "张三", 600);
            HyCardDTO card = new HyAddMoneyPresenter(null).GetCardByID(id);
            Assert.Equal(600m, card.Balance);
            Assert.Equal(50m, card.DonateBalance);
            Assert.Equal(700m, card.Point);
            Assert.Equal(DateTime.Now.Date.AddMonths(12), card.EndDate);

            HyRegisterPresenter p = new HyRegisterPresenter(null);
            Assert.Equal("该卡号已存在,不可重复添加！", p.Register(new HyCardOptDTO { CardNo = "8001", Name = "李四", CardTypeID = "C1" }).Item2);
            Assert.Equal("请输入会员卡号", p.Register(new HyCardOptDTO { CardNo = "", Name = "李四", CardTypeID = "C1" }).Item2);
            Assert.Equal("请输入会员姓名", p.Register(new HyCardOptDTO { CardNo = "8002", Name = "", CardTypeID = "C1" }).Item2);
        }

        // A top-up adds the amount and the card type's gift (the highest rule in force the amount
        // reaches) to the balances and writes one top-up record with its employees.
        [Fact]
        public void TopUpAddsAmountAndGiftAndWritesOneRecord()
        {
            string id = Register("8101", "王五", 0);
            HyAddMoneyPresenter p = new HyAddMoneyPresenter(null);
            HyCardOptDTO dto = new HyCardOptDTO { ClientID = id, SaveMoney = 1000, Cash = 600, Bank = 400 };
            dto.Employees.Add(new HyShareDTO { YgID = "Y1", YgName = "小王", Share = 600 });
            dto.Employees.Add(new HyShareDTO { YgID = "Y2", YgName = "小李", Share = 400 });
            Tuple<bool, string> result = p.AddMoney(dto);
            Assert.True(result.Item1, result.Item2);

            HyCardDTO card = p.GetCardByID(id);
            Assert.Equal(1000m, card.Balance);
            Assert.Equal(100m, card.DonateBalance);
            Assert.Equal(1L, Convert.ToInt64(Scalar("SELECT COUNT(*) FROM KH_CARD_LOG WHERE ClientID = '" + id + "' AND LogType = '充值'")));
            Assert.Equal(1000m, p.GetLog(result.Item2).Balance);
            Assert.Equal(2L, Convert.ToInt64(Scalar("SELECT COUNT(*) FROM KH_CARD_LOG_YG WHERE LogID = '" + result.Item2 + "'")));

            // The top-up slip reads the record: the card's balance after it and what was saved and given.
            ReportDataSaveMoney slip = new ReportDataSaveMoney(result.Item2);
            Assert.Equal("1000.00", slip.StrCardSave);
            Assert.Equal("100.00", slip.StrDonateSave);
        }

        // A package bought with part of the card's balance adds its visit counts to the card.
        [Fact]
        public void PackagePurchaseAddsItsVisitCounts()
        {
            string id = Register("8201", "赵六", 500);
            HyAddPackagePresenter p = new HyAddPackagePresenter(null);
            Tuple<bool, string> result = p.AddPackage(new HyCardOptDTO { ClientID = id, PackageID = "T1", PackageName = "护理套餐", PackageMoney = 300, CardPay = 300 });
            Assert.True(result.Item1, result.Item2);

            HyCardDTO card = p.GetCardByID(id);
            Assert.Equal(8, card.Counts);
            Assert.Equal(200m, card.Balance);
            Assert.Equal(3L, Convert.ToInt64(Scalar("SELECT CurrentTimes FROM Base_ClientSrvCard WHERE ClientID = '" + id + "' AND SrvCardID = 'S2'")));
            Assert.Equal(2, new ReportDataPackage(result.Item2).DtPackageInfo.Rows.Count);

            // The count-items picker lists the card's services and the first one's count items.
            System.Data.DataSet ds = new WelteLor.Presenter.IncomeManagement.TimesItemListPresenter(new TimesView()).getProTimesItems(id, "");
            Assert.Equal(new object[] { "S2", "S1" }, new[] { ds.Tables[0].Rows[0]["SRVBM"], ds.Tables[0].Rows[1]["SRVBM"] });
            Assert.Equal(3, Convert.ToInt32(ds.Tables[1].Rows[0]["ALLTIMES"]));
        }

        private class TimesView : WelteLor.Presenter.IncomeManagement.ITimesItemListView
        {
            public string CardID { get { return ""; } }
            public string TypeCode { get { return ""; } }
        }
    }
}
