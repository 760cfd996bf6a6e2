using System.Collections.Generic;
using System.Linq;
using QualeTra.Base;
using WelteLor.BLL.EmployeeAttendance;
using WelteLor.DAL.Factory;
using WelteLor.DTO.EmployeeAttendance;
using Xunit;

namespace QualeTra.Tests
{
    [Collection("Database")]
    public class EmployeeSrvItemTests : IClassFixture<DatabaseFixture>
    {
        private static void Execute(string sql)
        {
            using (var service = new SqlConnectionService())
            {
                service.CreateCommand(sql, service.OpenSqlDbConnection()).ExecuteNonQuery();
            }
        }

        // An employee bound to service items by their numbers is found bound to them again, and
        // the items' rows carry price, original price and performance: 15% of the price without a
        // performance setting, the setting's amount with one, the whole price for a custom item.
        [Fact]
        public void EmployeeBoundToServiceItemsFindsThemAgain()
        {
            Execute("INSERT INTO Base_Jc_Fw_Str (ID, Name, Str_15) VALUES (7, '护理业绩', 12.50)");
            Execute("INSERT INTO Base_Fw (ID, BM, MC, DJ, DJ2, ProfitSet, DOWNFLAG) VALUES ('es-f1', '701', '洗发', 30, 40, NULL, 0), "
                + "('es-f2', '702', '护理', 88.9, 100, '7', 0), ('es-f3', '703', '头疗', 50, NULL, NULL, 0), ('es-f4', '704', '停用', 10, NULL, NULL, 1)");
            Execute("INSERT INTO Base_Fw_Ufd (ID, UpperClaId, SrvID) VALUES ('es-u1', 'G1', 'es-f3')");

            var bll = BLLCreator.Create<IEmployeeSrvItemListBLL>();
            var dto = new EmployeeSrvItemListDTO { SrvIds_To = new List<int> { 701, 702, 703, 704 } };
            Assert.True(bll.Update("es-e1", dto));

            EmployeeSrvItemListDTO found = bll.DataInit("es-e1");
            Assert.Equal(new[] { 701, 702, 703 }, found.SrvIds_From.ToArray());
            Assert.Equal(found.SrvIds_From, found.SrvIds_To);
            Assert.Equal(new int?[] { 703, 703 }, found.Datasource.Select(r => r.Id).ToArray());

            var rows = bll.GetSrvList(new List<string> { "701", "702", "703" })
                .Select(r => string.Join("|", r.SrvId, r.SrvName, r.SrvPrice, r.SrvOriginalPrice, r.SrvTechPrice)).ToArray();
            Assert.Equal(new[] { "701|洗发|30|40|4", "702|护理|88|100|12.50", "703|头疗|50|50|50" }, rows);
        }
    }
}
