/*
 * Covers the lookups and the points of the top-up and package screens. Rows are written directly
 * with Execute. The lists are read from the BLL objects BLLCreator.Create returns, and the points
 * from both the top-up form's label and the presenter's AddMoney.
 */
using System.Linq;
using QualeTra.Base;
using WelteLor.BLL.MembershipManagement;
using WelteLor.DAL;
using WelteLor.DAL.Factory;
using WelteLor.DTO.Hy;
using Xunit;

namespace QualeTra.Tests
{
    [Collection("Database")]
    public class MembershipTopUpTests : IClassFixture<DatabaseFixture>
    {
        private static void Execute(string sql)
        {
            using (var service = new SqlConnectionService())
            {
                service.CreateCommand(sql, service.OpenSqlDbConnection()).ExecuteNonQuery();
            }
        }

        // The top-up and package screens list the count types and pay types from the dictionary
        // (live entries only) and the working employees of the current store.
        [Fact]
        public void LookupsListDictionaryEntriesAndTheStoresEmployees()
        {
            LoginUserInfo.Ufd = "001";
            // d2 carries DeleteTag 1 and must be left out. The '09' entries come back as
            // CountTypes and the '14' entry as PayTypes.
            Execute("INSERT INTO Base_SystemDictionary (ID, FieldCode, FieldContentCode, FieldContentName, DeleteTag) VALUES "
                + "('d1', '09', '1', '十次卡', 0), ('d2', '09', '2', '停用卡', 1), ('d3', '14', '1', '现金', 0)");
            // Y02 belongs to UFD '002' and Y03 has state 0, so with Ufd "001" only Y01 is listed,
            // under ProSaveTypes.
            Execute("INSERT INTO base_yg (ID, NAME, ufd, state) VALUES ('Y01', '小王', '001', 1), ('Y02', '小李', '002', 1), ('Y03', '小张', '001', 0)");

            HyAddMoneyOutDTO money = BLLCreator.Create<IMembershipAddMoneyBLL>().GetInitData();
            Assert.Equal(new[] { "1:十次卡" }, money.CountTypes.Select(l => l.ID + ":" + l.Text).ToArray());
            Assert.Equal(new[] { "Y01:小王" }, money.ProSaveTypes.Select(l => l.ID + ":" + l.Text).ToArray());

            HyAddPackageOutDTO package = BLLCreator.Create<IMembershipAddPackageBLL>().GetInitData();
            Assert.Equal(new[] { "1:现金" }, package.PayTypes.Select(l => l.ID + ":" + l.Text).ToArray());
        }

        // 客户充值 shows the points the amount typed will add (本次积分): the amount times the card type's
        // 充值积分比例 in %, 1 point for each 积分设置 yuan; the top-up adds as many.
        [Fact]
        public void TopUpShowsAndAddsThePointsOfTheRate()
        {
            LoginUserInfo.Ufd = "001";
            // The store's AddMoney setting is 10, one point for each 10 yuan. With CKJF 100
            // (100%), a top-up of 100 gives 100 × 100% / 10 = 10 points.
            Execute("INSERT INTO SYS_STORE_CONFIG (UFD, SECTION, ITEM, ITEM_VALUE) VALUES ('001', 'POINT', 'AddMoney', '10')");
            Execute("INSERT INTO Base_Card (CardID, Name, CKJF) VALUES ('J1', '积分卡', 100)");
            Execute("INSERT INTO Base_kh (ID, NAME, UFD, CARDNO, CARDTYPE, POINT) VALUES ('K1', '孙八', '001', '8301', 'J1', 0)");
            using (var form = new QualeTra.Forms.HyAddMoneyForm())
            {
                System.Reflection.BindingFlags flags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
                // Loads member K1 into the form by its private DataQryByID, with false as the
                // second argument.
                form.GetType().GetMethod("DataQryByID", flags).Invoke(form, new object[] { "K1", false });
                ((System.Windows.Forms.TextBox)form.GetType().GetField("tbSave", flags).GetValue(form)).Text = "100";
                Assert.Equal("本次积分:10", ((System.Windows.Forms.Label)form.GetType().GetField("lbPointDes", flags).GetValue(form)).Text);
            }
            var p = new WelteLor.Presenter.MembershipManagement.HyAddMoneyPresenter(null);
            Assert.True(p.AddMoney(new HyCardOptDTO { ClientID = "K1", SaveMoney = 100, Cash = 100 }).Item1);
            // POINT starts at 0, so the card must hold exactly the 10 points from the worked
            // number above.
            Assert.Equal(10m, p.GetCardByID("K1").Point);
        }
    }
}
