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
            Execute("INSERT INTO Base_SystemDictionary (ID, FieldCode, FieldContentCode, FieldContentName, DeleteTag) VALUES "
                + "('d1', '09', '1', '十次卡', 0), ('d2', '09', '2', '停用卡', 1), ('d3', '14', '1', '现金', 0)");
            Execute("INSERT INTO base_yg (ID, NAME, ufd, state) VALUES ('Y01', '小王', '001', 1), ('Y02', '小李', '002', 1), ('Y03', '小张', '001', 0)");

            HyAddMoneyOutDTO money = BLLCreator.Create<IMembershipAddMoneyBLL>().GetInitData();
            Assert.Equal(new[] { "1:十次卡" }, money.CountTypes.Select(l => l.ID + ":" + l.Text).ToArray());
            Assert.Equal(new[] { "Y01:小王" }, money.ProSaveTypes.Select(l => l.ID + ":" + l.Text).ToArray());

            HyAddPackageOutDTO package = BLLCreator.Create<IMembershipAddPackageBLL>().GetInitData();
            Assert.Equal(new[] { "1:现金" }, package.PayTypes.Select(l => l.ID + ":" + l.Text).ToArray());
        }
    }
}
