/*
 * Drives the per-store product stock turnover report and the Excel XML export and import helpers.
 * The report tests seed products, stock movements and a sale, then put a product code into the
 * form's private tbValue and call its private btnQry_Click by reflection, reading the DataTable
 * the handler binds to the private grid dgDatas; those three names have to match the form. The
 * Excel tests work on a temporary file each, deleted in finally.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using QualeTra.Forms.Reports;
using WelteLor.DAL;
using Xunit;

namespace QualeTra.Tests
{
    [Collection("Database")]
    public class BranchStockReportTests : IClassFixture<DatabaseFixture>
    {
        /// <summary>
        /// Each statement runs on a connection of its own, opened through DALHelper and disposed at
        /// the end.
        /// </summary>
        private static void Execute(string sql)
        {
            using (IDbConnection conn = new DALHelper().OpenConnection())
            using (IDbCommand cmd = conn.CreateCommand())
            {
                cmd.CommandText = sql;
                cmd.ExecuteNonQuery();
            }
        }

        // 门店商品库存周转统计表 by product code: store 002 took in 10, sent out 2 and sold 3 of
        // it (cost 5), the head store took in 4; each store's row has its own figures, its stock
        // valued at cost (库存成本金额) 8 x 5 and 4 x 5.
        [Fact]
        public void QueryGivesEachStoresStock()
        {
            // Store 002 is added to Base_Branch so the report has a second store to give a row to;
            // 001 is the seeded head store.
            Execute("INSERT INTO Base_Branch (ufd, DepName) VALUES ('002', '东城店')");
            // FJJ 5 is the cost the stock is valued at and FJG 10 the price; BM BR1 is the code
            // the query matches.
            Execute("INSERT INTO Base_Cp (ID, BM, NAME, FJJ, FJG, DeleteTag) VALUES ('br-p1', 'BR1', '洗发水', 5, 10, 0)");
            // Movements: 002 takes in 10 and sends out 2, 001 takes in 4.
            Execute("INSERT INTO StkFin (ProID, STKID, Stkin, Stkout, DeleteTag, BillType) VALUES"
                + " ('br-p1', '002', 10, 0, 0, 'RK'), ('br-p1', '002', 0, 2, 0, 'CK'), ('br-p1', '001', 4, 0, 0, 'RK')");
            // A sale slip at store 002; its single line sells 3 of br-p1, which is the SaleNum
            // only 002 gets.
            Execute("INSERT INTO jxc_dan (dno, date, type, flag, ufd) VALUES ('BR-D1', NOW(), 'TLT', 'Y', '002')");
            // Only QTY 3 reaches the assertions; AMOUNT is not checked.
            Execute("INSERT INTO Jxc_Cps (DNO, PX, ProID, QTY, PRICE, AMOUNT, ITEM_TYPE) VALUES ('BR-D1', 1, 'br-p1', 3, 10, 27, '0')");

            using (ReportForm_BranchsProductInventory form = new ReportForm_BranchsProductInventory("门店商品库存周转统计表"))
            {
                // The form's text box, click handler and grid are private, so they are reached
                // with NonPublic and Instance; invoking the handler runs the query as a button
                // click would.
                const BindingFlags flags = BindingFlags.NonPublic | BindingFlags.Instance;
                ((TextBox)form.GetType().GetField("tbValue", flags).GetValue(form)).Text = "BR1";
                form.GetType().GetMethod("btnQry_Click", flags).Invoke(form, new object[] { form, EventArgs.Empty });

                // The handler's result is the grid's DataSource, cast back to a DataTable to read
                // the rows.
                DataTable dt = (DataTable)((DataGridView)form.GetType().GetField("dgDatas", flags).GetValue(form)).DataSource;
                DataRow store = dt.Rows.Cast<DataRow>().Single(r => (string)r["BranchID"] == "002");
                // For 002: in 10, out 2, sold 3, and NLoss (10 − 2) × 5 = 40, so the sale does not
                // lower the valued stock.
                Assert.Equal(new[] { 10m, 2m, 3m, 40m },
                    new[] { "InstockNum", "CheckoutNum", "SaleNum", "NLoss" }.Select(c => Convert.ToDecimal(store[c])));
                // Head store 001: 4 in × cost 5 = 20.
                Assert.Equal(20m, Convert.ToDecimal(dt.Rows.Cast<DataRow>().Single(r => (string)r["BranchID"] == "001")["NLoss"]));
                // Two rows, one for each store that moved BR1.
                Assert.Equal(2, dt.Rows.Count);
            }
        }

        // A goods-in of 7 at the store's price 68 and cost 30: 入库售价金额 7 x 68 and 入库成本金额 7 x 30,
        // counted once (not once from each of the views the report reads).
        [Fact]
        public void GoodsInIsValuedOnce()
        {
            // BR2 costs 30 and sells at 68; its only movement is a goods-in of 7 at 001.
            Execute("INSERT INTO Base_Cp (ID, BM, NAME, FJJ, FJG, DeleteTag) VALUES ('br-p2', 'BR2', '精华液', 30, 68, 0)");
            Execute("INSERT INTO StkFin (ProID, STKID, Stkin, Stkout, DeleteTag, BillType) VALUES ('br-p2', '001', 7, 0, 0, 'RK')");
            using (ReportForm_BranchsProductInventory form = new ReportForm_BranchsProductInventory("门店商品库存周转统计表"))
            {
                const BindingFlags flags = BindingFlags.NonPublic | BindingFlags.Instance;
                ((TextBox)form.GetType().GetField("tbValue", flags).GetValue(form)).Text = "BR2";
                form.GetType().GetMethod("btnQry_Click", flags).Invoke(form, new object[] { form, EventArgs.Empty });
                // Single() fails as well if the goods-in came back in two rows.
                DataRow row = ((DataTable)((DataGridView)form.GetType().GetField("dgDatas", flags).GetValue(form)).DataSource).Rows.Cast<DataRow>().Single();
                // 476 = 7 × 68 and 210 = 7 × 30; counting the goods-in twice would give 952 and
                // 420.
                Assert.Equal(new[] { 476m, 210m }, new[] { "InstockPrice", "instockCost" }.Select(c => Convert.ToDecimal(row[c])));
            }
        }

        // 导出Excel (ExcelHelper.SaveSheet) writes the grid's captions over the columns, one per
        // column in each header row as in the data rows, and a date in the ISO form its
        // DateTime cell needs.
        [Fact]
        public void ExportPutsEachCaptionOverItsColumn()
        {
            // Captions differ from the column names, so the header text has to be taken from
            // Caption.
            DataTable dt = new DataTable();
            dt.Columns.Add("BM").Caption = "品目编码";
            dt.Columns.Add("RQ", typeof(DateTime)).Caption = "日期";
            dt.Rows.Add("BR1", new DateTime(2024, 3, 5, 14, 30, 0));
            string strFile = System.IO.Path.GetTempFileName();
            try
            {
                // Writes the table as SpreadsheetML, the namespace the reading below uses, into
                // the temp file.
                WelteLor.Common.ExcelOpt.OutXML(dt, null, strFile);
                System.Xml.Linq.XNamespace ss = "urn:schemas-microsoft-com:office:spreadsheet";
                // Each Row's cell values are joined with |: two caption rows with one cell per
                // column, then the data row with the date as 2024-03-05T14:30:00.
                Assert.Equal(new[] { "品目编码|日期", "品目编码|日期", "BR1|2024-03-05T14:30:00" }, System.Xml.Linq.XDocument.Load(strFile).Descendants(ss + "Row")
                    .Select(r => string.Join("|", r.Elements(ss + "Cell").Select(c => c.Value.Trim()))));
            }
            finally
            {
                System.IO.File.Delete(strFile);
            }
        }

        // An Excel XML import without a header row keeps the first row as data (it was lost).
        [Fact]
        public void ImportWithoutHeadersKeepsTheFirstRow()
        {
            string strFile = System.IO.Path.GetTempFileName();
            try
            {
                // Two data rows and no header row; the default and ss prefixes name the same
                // spreadsheet namespace.
                System.IO.File.WriteAllText(strFile, "<Workbook xmlns='urn:schemas-microsoft-com:office:spreadsheet' xmlns:ss='urn:schemas-microsoft-com:office:spreadsheet'><Worksheet><Table>"
                    + "<Row><Cell><Data ss:Type='String'>A1</Data></Cell><Cell><Data ss:Type='Number'>1</Data></Cell></Row>"
                    + "<Row><Cell><Data ss:Type='String'>B2</Data></Cell><Cell><Data ss:Type='Number'>2</Data></Cell></Row></Table></Worksheet></Workbook>");
                // Tables[0] holds the rows of the one worksheet.
                DataTable dt = WelteLor.Common.ExcelOpt.ImportExcelXML(strFile, 0, false, false).Tables[0];
                // Both rows come back, A1 first, so the first row was not taken as column names.
                Assert.Equal(new[] { "A1|1", "B2|2" }, dt.Rows.Cast<DataRow>().Select(r => r[0] + "|" + r[1]));
            }
            finally
            {
                System.IO.File.Delete(strFile);
            }
        }
    }
}
