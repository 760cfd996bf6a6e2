using System;
using System.Data;
using System.Linq;
using Microsoft.Reporting.WinForms;
using QualeTra.Base;
using QualeTra.Forms.Reports;
using WelteLor.Common;
using WelteLor.DTO.ProductManagement;
using WelteLor.Presenter.ProductManagement;
using Xunit;

namespace QualeTra.Tests
{
    [Collection("Database")]
    public class ReportTests : IClassFixture<DatabaseFixture>
    {
        private static void Execute(string sql)
        {
            using (var service = new SqlConnectionService())
            {
                service.CreateCommand(sql, service.OpenSqlDbConnection()).ExecuteNonQuery();
            }
        }

        // A package purchase's slip: the member, balance and payments from its log entry, the
        // owing and gift amounts from its document, the store's print settings, and the
        // package's items as the data source.
        [Fact]
        public void PackageSlipIsComputedFromTheLogEntryAndItsDocument()
        {
            Execute("INSERT INTO TemSale (SaleNo, SaleType, SaleDate, UFD, SumMoney, DebtPay, CardSave, DonateSave) VALUES ('S001', 'Package', NOW(), '001', 600, 100, 0, 50)");
            Execute("INSERT INTO TemSaleLog (LogID, SaleNo, LogType, LogDate, UFD, VIPCardNo, MembershipName, StoreName, Balance, Debt, Point, CashPrice, WXPrice, OperatorErpName, HyDes) "
                + "VALUES ('L001', 'S001', 'Package', NOW(), '001', 'VIP8', '李红', '总店', 1234.5, 100, 60, 300, 200, 'admin', '老顾客')");
            Execute("INSERT INTO TemSaleItem (SaleNo, ItemType, ItemName, Times, Price, Amount) VALUES ('S001', 'PACKAGE', '面部护理', 10, 50, 500), ('S001', 'PACKAGE', '肩颈按摩', 2, 50, 100), ('S001', 'CONSUME', '洗发', 0, 20, 20)");
            Execute("INSERT INTO SYS_STORE_CONFIG (UFD, SECTION, ITEM, ITEM_VALUE) VALUES ('001', 'PRINT', 'Phone', '0571-1234'), ('001', 'PRINT', 'FootLines', '3')");

            ReportDataPackage slip = new ReportDataPackage("L001");

            Assert.Equal(new[] { "S001", "李红", "VIP8", "1234.50", "100.00", "60", "300.00", "200.00", "100.00", "50.00", "0571-1234", "老顾客", "3" },
                new[] { slip.StrSaleNo, slip.StrMembershipName, slip.StrCardNo, slip.StrBalance, slip.StrDebt, slip.StrPoint, slip.StrCashPay, slip.StrWXPay, slip.StrDebtPay, slip.StrDonateSave, slip.StrPhone, slip.StrHyDes, slip.IFootLines.ToString() });
            ReportDataSource items = slip.GetDataSource_SaleInfo();
            Assert.Equal(new[] { "面部护理:10", "肩颈按摩:2" }, slip.DtPackageInfo.Rows.Cast<System.Data.DataRow>().Select(r => r["ItemName"] + ":" + r["Times"]).ToArray());
            Assert.Same(slip.DtPackageInfo, items.Value);
            Assert.Equal("李红", slip.GetParametersList().Single(p => p.Name == "StrMembershipName").Values[0]);
        }

        // A report type without a window of its own opens in the shared report window with its
        // query: the stock warning lists the stocked products under their lower limit, with totals.
        [Fact]
        public void StockWarningOpensInTheSharedReportWindow()
        {
            Execute("INSERT INTO Base_Cp (ID, BM, NAME, JXC, FKCXX, FKCSX) VALUES ('c1', 'P01', '洗发水', '1', 10, 0), ('c2', 'P02', '护发素', '1', 2, 0), ('c3', 'P03', '面膜', '0', 10, 0)");
            Execute("INSERT INTO StkFin (ProID, STKID, Stkin, Stkout) VALUES ('c1', 'S1', 8, 3), ('c2', 'S1', 6, 0)");

            ReportFormInfo info = ReportFormFactory.Create(ReportTypeEnum.Product_ProductStockRemind);
            DataTable rows = ((ReportForm_Query)info.ReportForm).Query();

            Assert.Equal("库存预警", info.Name);
            Assert.Equal(new[] { "P01:5.00" }, rows.Rows.Cast<DataRow>().Select(r => r["BM"] + ":" + r["Stock"]).ToArray());
            Assert.Null(ReportFormFactory.Create(ReportTypeEnum.ChainStore_BranchsOtherIncomStatistics));
        }
    }
}
