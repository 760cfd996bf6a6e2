using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using QualeTra.Forms;
using WelteLor.BLL.MainForm;
using WelteLor.BLL.ProductManagement;
using WelteLor.DAL;
using WelteLor.DAL.Factory;
using Xunit;

namespace QualeTra.Tests
{
    [Collection("Database")]
    public class StockTests : IClassFixture<DatabaseFixture>
    {
        private const string AdminID = "6f1c2a5e-0d3b-4c7a-9e21-5b8d4f0a7c13";

        public StockTests()
        {
            LoginUserInfo.UserID = AdminID;
            LoginUserInfo.UserName = "admin";
            LoginUserInfo.Ufd = "001";
        }

        private static int Execute(string sql)
        {
            using (IDbConnection conn = new DALHelper().OpenConnection())
            using (IDbCommand cmd = conn.CreateCommand())
            {
                cmd.CommandText = sql;
                return cmd.ExecuteNonQuery();
            }
        }

        private static decimal Scalar(string sql)
        {
            using (IDbConnection conn = new DALHelper().OpenConnection())
            using (IDbCommand cmd = conn.CreateCommand())
            {
                cmd.CommandText = sql;
                object o = cmd.ExecuteScalar();
                return o == null || o == DBNull.Value ? 0 : Convert.ToDecimal(o);
            }
        }

        private static T Field<T>(object form, string name)
        {
            const BindingFlags flags = BindingFlags.NonPublic | BindingFlags.Instance;
            FieldInfo field = form.GetType().GetField(name, flags);
            return (T)(field != null ? field.GetValue(form) : form.GetType().GetProperty(name, flags).GetValue(form));
        }

        private static void Click(object form, string handler)
        {
            Call(form, handler, form, EventArgs.Empty);
        }

        private static void Call(object form, string method, params object[] args)
        {
            form.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, args);
        }

        private static void AddProduct(string id, string code, decimal stock, decimal min)
        {
            Execute("INSERT INTO Base_Cp (ID, BM, NAME, DW, FJJ, FKCXX, DeleteTag) VALUES ('" + id + "', '" + code + "', '品" + code + "', '瓶', 30, " + min + ", '0')");
            if (stock != 0) Execute("INSERT INTO StkFin (ProID, STKID, Stkin, Stkout, DeleteTag) VALUES ('" + id + "', '001', " + stock + ", 0, 0)");
        }

        // Goods in as the form saves it: a line of 10 pieces from a supplier (its ID in the
        // supplier item) raises the product's stock by 10 and keeps the supplier on the line.
        [Fact]
        public void GoodsInRaisesTheStock()
        {
            AddProduct("in-a", "I1", 0, 0);
            Execute("INSERT INTO Base_Cj (ID, Code, Name, DeleteTag) VALUES ('cj-in', 'G1', '花王批发', 0)");
            using (ProductInSetForm form = new ProductInSetForm())
            {
                DataGridView grid = Field<DataGridView>(form, "dgDatas");
                DataGridViewComboBoxColumn suppliers = Field<DataGridViewComboBoxColumn>(form, "cSupplier");
                object supplier = null;
                foreach (WelteLor.Common.ProComBoxItem item in suppliers.Items)
                    if (item.info3 == "cj-in") supplier = item;
                Field<TextBox>(form, "tbDes").Text = "进货";
                // Mono's grid turns its new row into an empty line of its own; the user deletes it.
                while (grid.Rows.Count > 1) grid.Rows.RemoveAt(0);
                int index = grid.Rows.Add(new object[] { false, "I1", 1, "品I1", "瓶", 10, 30, supplier, 300 });
                grid.Rows[index].Cells["cID"].Tag = "in-a";
                Click(form, "gbtnOK_Click");
            }
            Assert.Equal(10m, Stock("in-a"));
            Assert.Equal(1m, Scalar("SELECT COUNT(*) FROM ProductIn WHERE ProductID = 'in-a' AND SupplierID = 'cj-in' AND Quantity = 10"));
        }

        // A line's price keeps its cents: 2 at 12.5 are saved at 12.50 for 25.00 (the price was
        // made a whole number: 12, for 24, under a header total of 25).
        [Fact]
        public void GoodsInKeepsTheLinePrice()
        {
            AddProduct("cent-a", "E1", 0, 0);
            using (ProductInSetForm form = new ProductInSetForm())
            {
                DataGridView grid = Field<DataGridView>(form, "dgDatas");
                Field<TextBox>(form, "tbDes").Text = "进货";
                while (grid.Rows.Count > 1) grid.Rows.RemoveAt(0);
                grid.Rows[grid.Rows.Add(new object[] { false, "E1", 1, "品E1", "瓶", 2, 12.5, null, 25 })].Cells["cID"].Tag = "cent-a";
                Call(form, "AddOrUpdate");
            }
            Assert.Equal(37.5m, Scalar("SELECT Price + Amount FROM ProductIn WHERE ProductID = 'cent-a'"));
        }

        // The goods-in slip of a document the form saved, as the form reads it after saving
        // (ProductPrintsPresenter over the stock tables): one row a line, with the product, its
        // quantity, amount and supplier, under the document's warehouse and description.
        [Fact]
        public void GoodsInSlipListsTheSavedLines()
        {
            AddProduct("slip-a", "P1", 0, 0);
            Execute("INSERT INTO Base_Cj (ID, Code, Name, DeleteTag) VALUES ('cj-slip', 'G2', '美源批发', 0)");
            using (ProductInSetForm form = new ProductInSetForm())
            {
                DataGridView grid = Field<DataGridView>(form, "dgDatas");
                object supplier = Field<DataGridViewComboBoxColumn>(form, "cSupplier").Items.Cast<WelteLor.Common.ProComBoxItem>().First(i => i.info3 == "cj-slip");
                Field<TextBox>(form, "tbDes").Text = "补货";
                while (grid.Rows.Count > 1) grid.Rows.RemoveAt(0);
                int index = grid.Rows.Add(new object[] { false, "P1", 1, "品P1", "瓶", 4, 25, supplier, 100 });
                grid.Rows[index].Cells["cID"].Tag = "slip-a";
                Call(form, "AddOrUpdate");
                var slip = QualeTra.Base.StockSlip.InData(new WelteLor.Presenter.ProductManagement.ProductPrintsPresenter(form).GetProIn());
                DataRow row = Assert.Single(slip.DtData.Rows.Cast<DataRow>());
                Assert.Equal(new object[] { "品P1", "瓶", "25.00", "4.00", "100.00", "美源批发" }, row.ItemArray);
                Assert.Equal("入库单 " + form.Dno, slip.StrTitle);
                Assert.Contains("总仓", slip.StrQryInfo);
                Assert.Contains("补货", slip.StrQryInfo);
            }
        }

        // A supplier picked from the line's dropdown (Mono's combo cell keeps the picked text, not
        // the item) and a line with none chosen: both lines are saved, the first with its supplier.
        [Fact]
        public void GoodsInTakesTheSupplierPickedFromTheDropdownOrNone()
        {
            AddProduct("dd-a", "D1", 0, 0);
            Execute("INSERT INTO Base_Cj (ID, Code, Name, DeleteTag) VALUES ('cj-dd', 'G3', '丽人批发', 0)");
            using (ProductInSetForm form = new ProductInSetForm())
            {
                DataGridView grid = Field<DataGridView>(form, "dgDatas");
                form.Show();
                Field<TextBox>(form, "tbDes").Text = "进货";
                while (grid.Rows.Count > 1) grid.Rows.RemoveAt(0);
                for (int i = 0; i < 2; i++) grid.Rows[grid.Rows.Add(new object[] { false, "D1", 1, "品D1", "瓶", 3, 30, null, 90 })].Cells["cID"].Tag = "dd-a";
                grid.CurrentCell = grid.Rows[0].Cells["cSupplier"];
                grid.BeginEdit(true);
                ComboBox box = (ComboBox)grid.EditingControl;
                box.SelectedIndex = box.FindStringExact("丽人批发");
                grid.EndEdit();
                Call(form, "AddOrUpdate");
            }
            Assert.Equal(6m, Stock("dd-a"));
            Assert.Equal(1m, Scalar("SELECT COUNT(*) FROM ProductIn WHERE ProductID = 'dd-a' AND SupplierID = 'cj-dd'"));
        }

        // A goods-in line's product code opened again for editing keeps its code: the code
        // cell's text-and-button editor shows it and ending the edit leaves it in the cell.
        [Fact]
        public void GoodsInCodeCellKeepsItsCodeWhenEditedAgain()
        {
            AddProduct("ed-a", "E1", 0, 0);
            using (ProductInSetForm form = new ProductInSetForm())
            {
                DataGridView grid = Field<DataGridView>(form, "dgDatas");
                form.Show();
                while (grid.Rows.Count > 1) grid.Rows.RemoveAt(0);
                grid.Rows[grid.Rows.Add(new object[] { false, "E1", 1, "品E1", "瓶", 2, 30, null, 60 })].Cells["cID"].Tag = "ed-a";
                grid.CurrentCell = grid.Rows[0].Cells["cBM"];
                grid.BeginEdit(true);
                grid.EditingControl.Focus();
                Assert.Equal("E1", grid.EditingControl.Text);
                grid.EndEdit();
                Assert.Equal("E1", grid.Rows[0].Cells["cBM"].Value);
            }
        }

        // A goods-in quantity typed as 1.5 in a line added empty is refused in its cell
        // (quantities are whole pieces), and 2 typed then is taken: amount 60, saved as 2 (1.5
        // was taken, and the amount's and OK's whole-number reading of it threw a format error).
        [Fact]
        public void GoodsInRefusesAFractionalQuantity()
        {
            AddProduct("frac-a", "F1", 0, 0);
            using (ProductInSetForm form = new ProductInSetForm())
            {
                DataGridView grid = Field<DataGridView>(form, "dgDatas");
                form.Show();
                Field<TextBox>(form, "tbDes").Text = "进货";
                while (grid.Rows.Count > 1) grid.Rows.RemoveAt(0);
                grid.Rows[grid.Rows.Add(new object[] { false, "F1", 1, "品F1", "瓶", null, 30, null, null })].Cells["cID"].Tag = "frac-a";
                grid.CurrentCell = grid.Rows[0].Cells["cCount"];
                grid.BeginEdit(true);
                grid.EditingControl.Text = "1.5";
                grid.EndEdit();
                Assert.Null(grid.Rows[0].Cells["cCount"].Value);
                grid.EditingControl.Text = "2";
                Assert.True(grid.EndEdit());
                Assert.Equal(60d, grid.Rows[0].Cells["cSum"].Value);
                Click(form, "gbtnOK_Click");
            }
            Assert.Equal(2m, Stock("frac-a"));
        }

        // A goods-in quantity still being typed (5 over 2) when 确定 is clicked is saved: the
        // stock rises by 5 (the grid's edit was not ended, so 2 was saved).
        [Fact]
        public void GoodsInSavesTheQuantityStillBeingTyped()
        {
            AddProduct("in-t", "T5", 0, 0);
            using (ProductInSetForm form = new ProductInSetForm())
            {
                DataGridView grid = Field<DataGridView>(form, "dgDatas");
                form.Show();
                Field<TextBox>(form, "tbDes").Text = "进货";
                while (grid.Rows.Count > 1) grid.Rows.RemoveAt(0);
                grid.Rows[grid.Rows.Add(new object[] { false, "T5", 1, "品T5", "瓶", 2, 30, null, 60 })].Cells["cID"].Tag = "in-t";
                grid.CurrentCell = grid.Rows[0].Cells["cCount"];
                grid.BeginEdit(true);
                grid.EditingControl.Text = "5";
                Click(form, "gbtnOK_Click");
            }
            Assert.Equal(5m, Stock("in-t"));
        }

        // A goods-in line added, then the warehouse changed for the first time: the form asks
        // (更换仓库会清除现有数据) and, answered OK, clears the line (it asked only from the
        // second change on, so the first warehouse's lines silently stayed).
        [Fact]
        public void GoodsInAsksOnTheFirstWarehouseChangeAndClearsTheLines()
        {
            Execute("INSERT INTO Repository (RepositoryID, RepositoryName, DepartmentID, StkID) VALUES (3, '三仓', '001', '003')");
            try
            {
                using (Timer answer = new Timer { Interval = 100 })
                using (ProductInSetForm form = new ProductInSetForm())
                {
                    answer.Tick += (s, e) => { foreach (Form open in Application.OpenForms) if (open.Modal) { open.DialogResult = DialogResult.OK; break; } };
                    answer.Start();
                    DataGridView grid = Field<DataGridView>(form, "dgDatas");
                    while (grid.Rows.Count > 1) grid.Rows.RemoveAt(0);
                    grid.Rows.Add(new object[] { false, "X1", 1, "品X1", "瓶", 2, 30, null, 60 });
                    Field<ComboBox>(form, "cmbRepository").SelectedValue = 3;
                    Assert.Equal(0, grid.Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow));
                }
            }
            finally
            {
                Execute("DELETE FROM Repository WHERE RepositoryID = 3");
            }
        }

        // A stock-take as the form saves it: 5 in stock, 2 counted: the stock becomes 2 and the
        // sheet records the difference of -3.
        [Fact]
        public void StockTakeMakesTheCountTheStockAndRecordsTheDifference()
        {
            AddProduct("chk-a", "C1", 5, 0);
            using (ProductCheckSetForm form = new ProductCheckSetForm())
            {
                DataGridView grid = Field<DataGridView>(form, "dgDatas");
                Click(form, "tsbAdd_Click");
                int row = grid.Rows.Count - 2;
                Field<CheckSetLines>(form, "dt").SetProductValue(row, "C1");
                Assert.Equal(5m, Convert.ToDecimal(grid.Rows[row].Cells["cStockCount"].Value));
                grid.Rows[row].Cells["cCheckCount"].Value = 2;
                Call(form, "CaculateMoney", row);
                grid.Rows[row].Cells["cChecked"].Value = true;
                // A click ticks the cell being edited (the tick column is current after 盘点), and the save ends that edit.
                ((IDataGridViewEditingCell)grid.Rows[row].Cells["cChecked"]).EditingCellFormattedValue = true;
                Call(form, "AddOrUpdate");
            }
            Assert.Equal(2m, Stock("chk-a"));
            Assert.Equal(-3m, Scalar("SELECT fDiffer FROM tblProductCheckSetBody WHERE cProductsID = 'chk-a'"));
        }

        // A counted quantity still being typed when 确定 is clicked is saved: 5 in stock, 2
        // typed, the stock becomes 2 (the grid's edit was not ended, so the book quantity was
        // saved as the count).
        [Fact]
        public void StockTakeSavesTheCountStillBeingTyped()
        {
            AddProduct("chk-t", "T1", 5, 0);
            using (ProductCheckSetForm form = new ProductCheckSetForm())
            {
                DataGridView grid = Field<DataGridView>(form, "dgDatas");
                form.Show();
                Click(form, "tsbAdd_Click");
                int row = grid.Rows.Count - 2;
                Field<CheckSetLines>(form, "dt").SetProductValue(row, "T1");
                grid.CurrentCell = grid.Rows[row].Cells["cCheckCount"];
                grid.Rows[row].Cells["cChecked"].Value = true;
                grid.BeginEdit(true);
                grid.EditingControl.Text = "2";
                Call(form, "AddOrUpdate");
            }
            Assert.Equal(2m, Stock("chk-t"));
            Assert.Equal(-3m, Scalar("SELECT fDiffer FROM tblProductCheckSetBody WHERE cProductsID = 'chk-t'"));
        }

        // The same product picked on a second line of a stock-take: leaving its code cell is
        // refused with a warning, so the cursor stays on it (the first line's code cell is left
        // as usual).
        [Fact]
        public void StockTakeRefusesTheSameProductOnTwoLines()
        {
            AddProduct("chk-d", "D2", 5, 0);
            using (Timer timer = new Timer { Interval = 100 })
            using (ProductCheckSetForm form = new ProductCheckSetForm())
            {
                timer.Tick += (s, e) => { foreach (Form open in Application.OpenForms) if (open.Modal) { open.Close(); break; } };
                timer.Start();
                myMultiColHeaderDgv.MultiColHeaderDgv grid = Field<myMultiColHeaderDgv.MultiColHeaderDgv>(form, "dgDatas");
                form.Show();
                Click(form, "tsbAdd_Click");
                Click(form, "tsbAdd_Click");
                int first = grid.Rows.Count - 3, second = grid.Rows.Count - 2;
                foreach (int row in new[] { first, second })
                {
                    grid.CurrentCell = grid.Rows[row].Cells["cBM"];
                    Field<CheckSetLines>(form, "dt").SetProductValue(row, "D2");
                    grid.TabToNextCell();
                }
                Assert.Equal("cBM", grid.CurrentCell.OwningColumn.Name);
                Assert.Equal(second, grid.CurrentCell.RowIndex);
            }
        }

        // A grid with a header tree scrolled to its third column paints that column's header
        // as unscrolled (it painted the first column's).
        [Fact]
        public void ScrolledTreeHeaderPaintsItsOwnColumn()
        {
            using (Form form = new Form { Width = 300 })
            using (myMultiColHeaderDgv.MultiColHeaderDgv grid = new myMultiColHeaderDgv.MultiColHeaderDgv { Width = 150, RowHeadersVisible = false })
            {
                TreeView tree = new TreeView();
                for (int i = 0; i < 6; i++)
                {
                    grid.Columns[grid.Columns.Add("c" + i, "c" + i)].Width = 60;
                    if (i % 2 == 0)
                        tree.Nodes.Add("G" + i);
                    tree.Nodes[i / 2].Nodes.Add("L" + i).Tag = i;
                }
                grid.myColHeaderTreeView = tree;
                form.Controls.Add(grid);
                form.Show();
                Func<string> paint = () =>
                {
                    using (System.Drawing.Bitmap bmp = new System.Drawing.Bitmap(200, 60))
                    using (System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(bmp))
                    {
                        var box = new System.Drawing.Rectangle(0, 0, 60, grid.ColumnHeadersHeight);
                        typeof(DataGridView).GetMethod("OnCellPainting", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { new DataGridViewCellPaintingEventArgs(grid, g, box, box, -1, 2,
                            DataGridViewElementStates.None, "c2", "c2", "", grid.ColumnHeadersDefaultCellStyle, new DataGridViewAdvancedBorderStyle(), DataGridViewPaintParts.All) });
                        using (var ms = new System.IO.MemoryStream())
                        {
                            bmp.Save(ms, System.Drawing.Imaging.ImageFormat.Png);
                            return Convert.ToBase64String(ms.ToArray());
                        }
                    }
                };
                string unscrolled = paint();
                grid.FirstDisplayedScrollingColumnIndex = 2;
                Assert.Equal(2, grid.FirstDisplayedScrollingColumnIndex);
                Assert.Equal(unscrolled, paint());
            }
        }

        // A stock-take of the store's second warehouse (the store lists all its warehouses): a
        // line's book quantity is the product's stock there, 9, not the 5 in the first warehouse,
        // and the count of 7 becomes its stock there.
        [Fact]
        public void StockTakeOfTheChosenWarehouseReadsAndSetsItsStock()
        {
            AddProduct("chk-w", "W1", 5, 0);
            Execute("INSERT INTO Repository (RepositoryID, RepositoryName, DepartmentID, StkID) VALUES (2, '二仓', '001', '002')");
            Execute("INSERT INTO StkFin (ProID, STKID, Stkin, Stkout, DeleteTag) VALUES ('chk-w', '002', 9, 0, 0)");
            Execute("INSERT INTO SYS_STORE_CONFIG (UFD, SECTION, ITEM, ITEM_VALUE) VALUES ('001', 'Storage', 'IsAutoWareHourseSelect', 'true')");
            try
            {
                using (ProductCheckSetForm form = new ProductCheckSetForm())
                {
                    DataGridView grid = Field<DataGridView>(form, "dgDatas");
                    Field<ComboBox>(form, "cmbRepository").SelectedValue = 2;
                    Click(form, "tsbAdd_Click");
                    int row = grid.Rows.Count - 2;
                    Field<CheckSetLines>(form, "dt").SetProductValue(row, "W1");
                    Assert.Equal(9m, Convert.ToDecimal(grid.Rows[row].Cells["cStockCount"].Value));
                    grid.Rows[row].Cells["cCheckCount"].Value = 7;
                    Call(form, "CaculateMoney", row);
                    grid.Rows[row].Cells["cChecked"].Value = true;
                    // A click ticks the cell being edited (the tick column is current after 盘点), and the save ends that edit.
                    ((IDataGridViewEditingCell)grid.Rows[row].Cells["cChecked"]).EditingCellFormattedValue = true;
                    Call(form, "AddOrUpdate");
                }
                Assert.Equal(7m, Scalar("SELECT SUM(Stkin - Stkout) FROM StkFin WHERE ProID = 'chk-w' AND STKID = '002' AND DeleteTag = 0"));
                Assert.Equal(-2m, Scalar("SELECT fDiffer FROM tblProductCheckSetBody WHERE cProductsID = 'chk-w'"));
            }
            finally
            {
                Execute("DELETE FROM SYS_STORE_CONFIG WHERE SECTION = 'Storage'");
                Execute("DELETE FROM Repository WHERE RepositoryID = 2");
            }
        }

        // A store with no warehouse: the stock-take says so and closes as its caller shows it (it
        // was disposed while still being made, so the caller's ShowDialog failed).
        [Fact]
        public void StockTakeWithNoWarehouseClosesWhenShown()
        {
            Execute("UPDATE Repository SET DeleteTag = 1");
            try
            {
                bool closedByTest = false;
                using (Timer timer = new Timer { Interval = 100 })
                {
                    timer.Tick += (s, e) => { foreach (Form open in Application.OpenForms) if (open.Modal) { closedByTest |= open is ProductCheckSetForm; open.Close(); break; } };
                    timer.Start();
                    using (ProductCheckSetForm form = new ProductCheckSetForm())
                    {
                        Assert.Equal(DialogResult.Cancel, form.ShowDialog());
                    }
                }
                Assert.False(closedByTest);
            }
            finally
            {
                Execute("UPDATE Repository SET DeleteTag = 0");
            }
        }

        // 盘点入出 and the warning: a product with 3 in stock and a lower limit of 5 is listed
        // as low and counted by the 在途 badge; one with enough stock or no limit is not.
        [Fact]
        public void LowStockListAndBadgeCountTheProductsUnderTheirMinimum()
        {
            Execute("UPDATE Base_Cp SET DeleteTag = '1'");
            AddProduct("low-a", "L1", 3, 5);
            AddProduct("low-b", "L2", 8, 5);
            AddProduct("low-c", "L3", 0, 0);
            IProductStockBLL bll = BLLCreator.Create<IProductStockBLL>();
            DataTable low = bll.GetLowStockList();
            Assert.Equal("L1", Assert.Single(low.Rows.Cast<DataRow>())["BM"]);
            Assert.Equal("1", BLLCreator.Create<IMainSingleBLL>().GetRemindCountInventory());
            DataTable list = bll.GetStockList(DateTime.Today, DateTime.Today);
            Assert.Equal(3, list.Rows.Count);
            Assert.Equal(8m, Convert.ToDecimal(list.Select("BM = 'L2'")[0]["QTY_END"]));
        }

        private static decimal Stock(string proID)
        {
            return Scalar("SELECT SUM(Stkin - Stkout) FROM StkFin WHERE ProID = '" + proID + "' AND DeleteTag = 0");
        }

        // Goods out as the form saves it: a ticked line of product number 1 (picked as the picker
        // returns it), 4 pieces, lowers the product's stock by 4 in the store's warehouse.
        [Fact]
        public void GoodsOutLowersTheStock()
        {
            Execute("INSERT INTO Base_Cp (ID, BM, NAME, DW, FJJ, DeleteTag) VALUES ('out-a', 'O1', '洗发水', '瓶', 30, '0')");
            Execute("INSERT INTO StkFin (ProID, STKID, Stkin, Stkout, DeleteTag) VALUES ('out-a', '001', 10, 0, 0)");
            int no = (int)Scalar("SELECT CP_NO FROM Base_Cp WHERE ID = 'out-a'");
            using (ProductOutSetForm form = new ProductOutSetForm())
            {
                DataGridView grid = Field<DataGridView>(form, "dgDatas");
                Click(form, "tsbAdd_Click");
                DataGridViewRow row = grid.Rows[grid.Rows.Count - 1];
                row.Cells[TableNames.CommCheck].Value = true;
                row.Cells[TableNames.StoreProductOut + "Code"].Value = "O1";
                row.Cells[TableNames.StoreProductOut + "ProductsID"].Value = no;
                row.Cells[TableNames.StoreProductOut + "Money"].Value = 30m;
                row.Cells[TableNames.StoreProductOut + "Count"].Value = 4;
                Click(form, "gbtnOK_Click");
            }
            Assert.Equal(6m, Stock("out-a"));
        }

        // A ticked goods-out line whose typed 数量 was cleared, then 确定: its amount reads 0.00
        // and the form says 数量不能小于等于0 and saves nothing (converting the empty count threw a
        // format error, in the amount and crashing the save).
        [Fact]
        public void GoodsOutRefusesATickedLineWithNoCount()
        {
            Execute("INSERT INTO Base_Cp (ID, BM, NAME, DW, FJJ, DeleteTag) VALUES ('out-e', 'O2', '护发素', '瓶', 30, '0')");
            int no = (int)Scalar("SELECT CP_NO FROM Base_Cp WHERE ID = 'out-e'");
            using (Timer answer = new Timer { Interval = 100 })
            using (ProductOutSetForm form = new ProductOutSetForm())
            {
                answer.Tick += (s, e) => { foreach (Form open in Application.OpenForms) if (open.Modal) { open.Close(); break; } };
                answer.Start();
                DataGridView grid = Field<DataGridView>(form, "dgDatas");
                form.Show();
                Click(form, "tsbAdd_Click");
                DataGridViewRow row = grid.Rows[grid.Rows.Count - 1];
                row.Cells[TableNames.CommCheck].Value = true;
                row.Cells[TableNames.StoreProductOut + "Code"].Value = "O2";
                row.Cells[TableNames.StoreProductOut + "ProductsID"].Value = no;
                row.Cells[TableNames.StoreProductOut + "Money"].Value = 30m;
                row.Cells[TableNames.StoreProductOut + "Count"].Value = "1";
                grid.CurrentCell = row.Cells[TableNames.StoreProductOut + "Count"];
                grid.BeginEdit(true);
                grid.EditingControl.Text = "";
                grid.EndEdit();
                Assert.Equal("0.00", row.Cells[TableNames.StoreProductOut + "Moneys"].Value);
                Click(form, "gbtnOK_Click");
                Assert.Null(form.Dno);
            }
            Assert.Equal(0m, Scalar("SELECT COUNT(*) FROM StoreProductOut WHERE dp_Product_ID = " + no));
        }

        // A goods-out count still being typed (3 over the picked 1) when 确定 is clicked is saved:
        // the stock drops by 3 (the grid's edit was not ended, so the count of 1 was saved).
        [Fact]
        public void GoodsOutSavesTheCountStillBeingTyped()
        {
            Execute("INSERT INTO Base_Cp (ID, BM, NAME, DW, FJJ, DeleteTag) VALUES ('out-t', 'O4', '精油', '瓶', 30, '0')");
            Execute("INSERT INTO StkFin (ProID, STKID, Stkin, Stkout, DeleteTag) VALUES ('out-t', '001', 10, 0, 0)");
            using (ProductOutSetForm form = new ProductOutSetForm())
            {
                DataGridView grid = Field<DataGridView>(form, "dgDatas");
                form.Show();
                Click(form, "tsbAdd_Click");
                DataGridViewRow row = grid.Rows[grid.Rows.Count - 1];
                row.Cells[TableNames.CommCheck].Value = true;
                row.Cells[TableNames.StoreProductOut + "Code"].Value = "O4";
                row.Cells[TableNames.StoreProductOut + "ProductsID"].Value = (int)Scalar("SELECT CP_NO FROM Base_Cp WHERE ID = 'out-t'");
                row.Cells[TableNames.StoreProductOut + "Money"].Value = 30m;
                row.Cells[TableNames.StoreProductOut + "Count"].Value = 1;
                grid.CurrentCell = row.Cells[TableNames.StoreProductOut + "Count"];
                grid.BeginEdit(true);
                grid.EditingControl.Text = "3";
                Click(form, "gbtnOK_Click");
            }
            Assert.Equal(7m, Stock("out-t"));
        }

        // A ticked goods-out line of 2 whose typed 单价 was cleared is saved at a price of 0
        // (reading the empty price threw a format error, crashing the save).
        [Fact]
        public void GoodsOutSavesALineWithAnEmptiedPriceAtZero()
        {
            Execute("INSERT INTO Base_Cp (ID, BM, NAME, DW, FJJ, DeleteTag) VALUES ('out-p', 'O3', '面膜', '片', 30, '0')");
            int no = (int)Scalar("SELECT CP_NO FROM Base_Cp WHERE ID = 'out-p'");
            using (ProductOutSetForm form = new ProductOutSetForm())
            {
                DataGridView grid = Field<DataGridView>(form, "dgDatas");
                form.Show();
                Click(form, "tsbAdd_Click");
                DataGridViewRow row = grid.Rows[grid.Rows.Count - 1];
                row.Cells[TableNames.CommCheck].Value = true;
                row.Cells[TableNames.StoreProductOut + "Code"].Value = "O3";
                row.Cells[TableNames.StoreProductOut + "ProductsID"].Value = no;
                row.Cells[TableNames.StoreProductOut + "Count"].Value = 2;
                row.Cells[TableNames.StoreProductOut + "Money"].Value = "30";
                grid.CurrentCell = row.Cells[TableNames.StoreProductOut + "Money"];
                grid.BeginEdit(true);
                grid.EditingControl.Text = "";
                grid.EndEdit();
                Click(form, "gbtnOK_Click");
                Assert.NotNull(form.Dno);
            }
            Assert.Equal(2m, Scalar("SELECT dp_Count + dp_Money FROM StoreProductOut WHERE dp_Product_ID = " + no));
        }

        // 在途库存 as its dialog clears the store's stock: the presenter marks the ledger rows of
        // the store's warehouses deleted, so every product's stock there is 0.
        [Fact]
        public void BranchStockClearEmptiesTheStoresWarehouses()
        {
            AddProduct("clr-a", "B1", 7, 0);
            var presenter = new WelteLor.Presenter.Branch.BranchStockClearPresenter(new BranchStockClearForm());
            Assert.True(presenter.StockClear("001"));
            Assert.Equal(0m, Stock("clr-a"));
        }

        // The head office's 지점재고 정리 for the store chosen in BranchSelectForm (002) clears
        // only that store's ledger rows: the product's stock in store 001 stays.
        [Fact]
        public void HeadOfficeStockClearEmptiesOnlyTheChosenStore()
        {
            AddProduct("clr-b", "B2", 5, 0);
            Execute("INSERT INTO StkFin (ProID, STKID, Stkin, Stkout, DeleteTag) VALUES ('clr-b', '002', 8, 0, 0)");
            using (var form = new BranchStockClearForm(new System.Collections.Generic.List<string> { "002" }))
            {
                Call(form, "AddOrUpdate");
            }
            Assert.Equal(0m, Scalar("SELECT SUM(Stkin - Stkout) FROM StkFin WHERE ProID = 'clr-b' AND STKID = '002' AND DeleteTag = 0"));
            Assert.Equal(5m, Stock("clr-b"));
        }

        // The stock reports in the shared report window, from the stock documents: a receipt of
        // 3 from a supplier shows in 供应商进货汇总 under that supplier.
        [Fact]
        public void SupplierReportTotalsTheGoodsInOfEachSupplier()
        {
            AddProduct("rep-a", "R1", 0, 0);
            Execute("INSERT INTO Base_Cj (ID, Code, Name, DeleteTag) VALUES ('cj-rep', 'S9', '丽人批发', 0)");
            Execute("INSERT INTO ProductInDoc (DocumentID, Date, RepositoryID) VALUES ('REP1', NOW(), 1)");
            Execute("INSERT INTO ProductIn (DocumentID, ProductID, Quantity, Price, Amount, SupplierID) VALUES ('REP1', 'rep-a', 3, 20, 60, 'cj-rep')");
            var info = QualeTra.Base.ReportFormFactory.Create(WelteLor.Common.ReportTypeEnum.Product_SupplierInSumReport);
            DataTable rows = ((QualeTra.Forms.Reports.ReportForm_Query)info.ReportForm).Query();
            DataRow row = rows.Select("Code = 'S9'").Single();
            Assert.Equal(3m, Convert.ToDecimal(row["Quantity"]));
            Assert.Equal(60m, Convert.ToDecimal(row["Amount"]));
            Assert.Equal(3m, Stock("rep-a"));
        }

        // The goods-receipt notices' list pages its notices and deletes those not yet taken in
        // (cFlag 0), writing the deletion to the operation log.
        [Fact]
        public void ReceiptNoticesListAndDeleteTheOnesNotTakenIn()
        {
            Execute("INSERT INTO tt_WMS_InNotice (cName, mDATE, cFlag) VALUES ('到货一', NOW(), 0), ('到货二', NOW(), 1)");
            using (InStoreNoticeListForm form = new InStoreNoticeListForm())
            {
                DataGridView grid = Field<DataGridView>(form, "dgDatas");
                Call(form, "InStoreNoticeListForm_Shown", form, EventArgs.Empty);
                Assert.Equal(2, grid.Rows.Count);
                Assert.True(clsDataSql.DelRecordByKey("tt_WMS_InNotice", "iid", "'" + Scalar("SELECT iid FROM tt_WMS_InNotice WHERE cFlag = 0") + "'", null));
            }
            Assert.Equal(1m, Scalar("SELECT COUNT(*) FROM tt_WMS_InNotice"));
        }
    }
}
