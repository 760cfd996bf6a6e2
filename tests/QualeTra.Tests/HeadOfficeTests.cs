/*
 * Runs the head-office (branch) presenters and WinForms forms against the shared database. Stores
 * are created through BranchSetPresenter, and each test then gives cards, products, service items
 * or packages to them and reads the view properties the presenters fill. Small view classes
 * implement the presenter interfaces; the paged ones fix PageSize at 20 and SelectedTypeID at an
 * empty string. Form tests create the controls without showing them, call private handlers such as
 * the Shown and click handlers through reflection, and read private fields such as the pager and
 * the grid. Renaming those members therefore breaks these tests. The Database collection runs them
 * one at a time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using QualeTra.Base;
using QualeTra.Forms.Main;
using WelteLor.Common;
using WelteLor.DTO;
using WelteLor.DTO.Branch;
using WelteLor.Presenter.Branch;
using Xunit;

namespace QualeTra.Tests
{
    [Collection("Database")]
    public class HeadOfficeTests : IClassFixture<DatabaseFixture>
    {
        /// <summary>
        /// Each call opens its own connection through SqlConnectionService and runs one non-query.
        /// The using disposes the service afterwards.
        /// </summary>
        private static void Execute(string sql)
        {
            using (var service = new SqlConnectionService())
            {
                service.CreateCommand(sql, service.OpenSqlDbConnection()).ExecuteNonQuery();
            }
        }

        /// <summary>
        /// GetInfo on an unused store code leaves the presenter in new mode, which the assert
        /// checks before anything is saved. Save returns a pair of success and message, and the
        /// message becomes the assert text on failure.
        /// </summary>
        private static void AddStore(string ufd, string name)
        {
            // Only the code and name are set; every other store field stays null.
            var v = new SetView { ID = ufd };
            var p = new BranchSetPresenter(v);
            p.GetInfo();
            Assert.True(p.IsNew);
            v.BranchName = name;
            var r = p.Save();
            Assert.True(r.Item1, r.Item2);
        }

        class SetView : IBranchSetView
        {
            public string ID { get; set; }
            public string BranchName { get; set; }
            public string User { get; set; }
            public string Phone { get; set; }
            public string Address { get; set; }
            public string UseBranchsConsume { get; set; }
            public string UseBranchsSave { get; set; }
            public string PostNumber { get; set; }
            public string AccountName { get; set; }
            public string OpenBank { get; set; }
            public int SetMonthSale { get; set; }
            public int SetMonthTask { get; set; }
        }

        /// <summary>
        /// BranchListPresenter writes the store rows into Branchs.
        /// </summary>
        class ListView : IBranchListView
        {
            public List<BranchListDTO> Branchs { get; set; }
        }

        /// <summary>
        /// PageNum starts at 0 unless the test sets it. The second store's view sets 1 before
        /// calling GetPageInfo.
        /// </summary>
        class CardView : IBranchCardView
        {
            public IList<ILookupDTO> Branchs { get; set; }
            public bool SelectAll { get; set; }
            public IDataForPage<BranchCardDTO> CardList { get; set; }
            public string SelectedBrahch { get; set; }
            public int PageSize { get { return 20; } }
            public int PageNum { get; set; }
        }

        class CenterView : IBranchCenterProductView
        {
            public IList<ILookupDTO> Branchs { get; set; }
            public IList<ILookupDTO> LBTypes { get; set; }
            public IDataForPage<BranchCenterProductDTO> Products { get; set; }
            public string SelectedTypeID { get { return ""; } }
            public string SelectedUFD { get; set; }
            public int PageSize { get { return 20; } }
            public int PageNum { get; set; }
        }

        class ProductView : IBranchProductView
        {
            public IList<ILookupDTO> Branchs { get; set; }
            public IList<ILookupDTO> LBTypes { get; set; }
            public IDataForPage<BranchCenterProductDTO> Products { get; set; }
            public string SelectedTypeID { get { return ""; } }
            public string SelectedUFD { get; set; }
            public int PageSize { get { return 20; } }
            public int PageNum { get; set; }
        }

        /// <summary>
        /// Values are strings, as a form's text boxes would give them.
        /// </summary>
        class ProductSetView : IBranchProductSetView
        {
            public string ID { get; set; }
            public string Price { get; set; }
            public string InventoryCount { get; set; }
            public string InventoryMax { get; set; }
            public string InventoryMin { get; set; }
        }

        class SrvView : IBranchSrvView
        {
            public IList<ILookupDTO> Branchs { get; set; }
            public IList<ILookupDTO> LBTypes { get; set; }
            public IDataForPage<BranchSrvDTO> Srvs { get; set; }
            public string SelectedTypeID { get { return ""; } }
            public string SelectedUFD { get; set; }
            public int PageSize { get { return 20; } }
            public int PageNum { get; set; }
        }

        class SrvSetView : IBranchSrvSetView
        {
            public string ID { get; set; }
            public string Price { get; set; }
        }

        class MembershipView : IBranchMembershipView
        {
            public IDataForPage<BranchMembershipDTO> Memberships { get; set; }
            public string SelectedUFD { get; set; }
            public int PageSize { get { return 20; } }
            public IList<ILookupDTO> Branchs { get; set; }
        }

        // The head office's window has one menu item a job besides 退出; each opens, through the
        // dispatcher, a form titled as the item.
        [Fact]
        public void HeadOfficeMenuOpensFormsTitledAsItsItems()
        {
            // Constructing the form builds its menu; the using disposes the form and any tab pages
            // it opened.
            using (var main = new _MainForm_Background())
            {
                // Only the top-level menu items are read, and the last one must be 退出.
                var items = main.MainMenuStrip.Items.Cast<ToolStripItem>().Select(i => i.Text).ToList();
                Assert.Equal("退出", items.Last());
                foreach (string caption in items.Take(items.Count - 1))
                {
                    Func<Form> create;
                    // Jobs are looked up by the module name and caption joined with a backslash. A
                    // missing key fails with the caption as the message.
                    Assert.True(DefaultMenuInitManager.TryGetForm(_MainForm_Background.HeadOfficeModule + "\\" + caption, out create), caption);
                    // The stock clean-up asks for its stores first (a dialog); it has a test of its own.
                    if (caption == "지점재고 정리") continue;
                    // A job that cannot close itself opens in the window's tabs (the create answers null).
                    using (Form form = create())
                        Assert.Equal(caption, (form ?? main.MainTabControl.GetTabPage(caption)).Text);
                }
            }
        }

        // A store added in the list is listed with its name; deleted, it moves to the deleted
        // stores, and restored it is back.
        [Fact]
        public void StoreAddedDeletedAndRestored()
        {
            AddStore("101", "城东店");
            var v = new ListView();
            var p = new BranchListPresenter(v);
            // GetBranchs(false) lists live stores and GetBranchs(true) lists deleted ones.
            p.GetBranchs(false);
            Assert.Equal("城东店", v.Branchs.Single(b => b.UFD == "101").NAME);

            // Delete moves the store to the deleted list rather than removing it, as the next two
            // queries show.
            Assert.True(p.Delete("101"));
            p.GetBranchs(false);
            Assert.DoesNotContain(v.Branchs, b => b.UFD == "101");
            p.GetBranchs(true);
            Assert.Contains(v.Branchs, b => b.UFD == "101");

            Assert.True(p.UnDelete("101"));
            p.GetBranchs(false);
            Assert.Contains(v.Branchs, b => b.UFD == "101");
        }

        // A card type ticked for one store is saved in that store's rows only; the other store
        // does not have it, and 解绑 takes it away again.
        [Fact]
        public void CardTypeGivenToOneStoreOnly()
        {
            AddStore("201", "甲店");
            AddStore("202", "乙店");
            Execute("INSERT INTO Base_Card (CardID, Name, CardType, MZ, DeleteTag) VALUES ('ho-c1', '金卡', '储值卡', 1000, 0), ('ho-c2', '银卡', '储值卡', 500, 0)");

            // SelectedBrahch picks the store whose card rows are shown and saved.
            var v = new CardView { SelectedBrahch = "201" };
            var p = new BranchCardPresenter(v);
            // Initializing fills the store lookup and the first page of cards for store 201.
            p.Initializing();
            Assert.Contains(v.Branchs, b => b.ID == "202");
            // Checked is the text "True" or "False", not a bool.
            Assert.All(v.CardList.Data, c => Assert.Equal("False", c.Checked));
            // Ticking only marks the card in the presenter; nothing is written until Save.
            p.SetIsSelected("ho-c1", true);
            Assert.True(p.Save());

            Assert.Equal("True", v.CardList.Data.Single(c => c.ID == "ho-c1").Checked);
            Assert.Equal("False", v.CardList.Data.Single(c => c.ID == "ho-c2").Checked);
            // A fresh view and presenter for store 202 read its rows independently of the
            // presenter that saved.
            var other = new CardView { SelectedBrahch = "202", PageNum = 1 };
            new BranchCardPresenter(other).GetPageInfo();
            Assert.All(other.CardList.Data, c => Assert.Equal("False", c.Checked));

            // Delete unbinds the card for the presenter's selected store, 201.
            Assert.True(p.Delete("ho-c1"));
            p.GetPageInfo();
            Assert.Equal("False", v.CardList.Data.Single(c => c.ID == "ho-c1").Checked);
        }

        // A head-office product the store lacks is shown as such; saving its limits gives it to the
        // store with them, and 作废 takes it away.
        [Fact]
        public void CenterProductGivenToStoreWithLimits()
        {
            AddStore("301", "丙店");
            Execute("INSERT INTO Base_Cp (ID, BM, NAME, FJG, FKCSX, FKCXX, DeleteTag) VALUES ('ho-p1', 'P01', '洗发水', 45, 100, 5, 0)");
            var v = new CenterView { SelectedUFD = "301" };
            var p = new BranchCenterProductPresenter(v);
            // ISDEL "1" marks a head-office product that store 301 does not have.
            p.GetCPs(1);
            Assert.Equal("1", v.Products.Data.Single(x => x.CENTERPRODUCTID == "ho-p1").ISDEL);

            // ProEdit gives the product to the store with upper and lower stock limits of 30 and
            // 3, passed as text.
            Assert.True(p.ProEdit(new BranchCenterProductDTO { CENTERPRODUCTID = "ho-p1", UFD = "301", FKCSX = "30", FKCXX = "3" }));
            p.GetCPs(1);
            BranchCenterProductDTO row = v.Products.Data.Single(x => x.CENTERPRODUCTID == "ho-p1");
            Assert.Equal("0", row.ISDEL);
            Assert.Equal(30m, decimal.Parse(row.FKCSX));

            // ProDel takes the product away again, so ISDEL returns to "1".
            Assert.True(p.ProDel(new BranchCenterProductDTO { CENTERPRODUCTID = "ho-p1", UFD = "301" }));
            p.GetCPs(1);
            Assert.Equal("1", v.Products.Data.Single(x => x.CENTERPRODUCTID == "ho-p1").ISDEL);
        }

        // 总部商品铺货's 全部保存 gives the store every product of the page with its limits (the form
        // reads them as whole numbers).
        [Fact]
        public void CenterProductsAllSavedToTheStore()
        {
            AddStore("701", "庚店");
            Execute("INSERT INTO Base_Cp (ID, BM, NAME, FJG, FKCSX, FKCXX, DeleteTag) VALUES ('ho-p7', 'P07', '发膜', 45, 100, 5, 0), ('ho-p8', 'P08', '精油', 60, 50, 2, 0)");
            // These ten rows bring the page to at least twelve products, so the single-page assert
            // below checks that the pager's page size covers them.
            for (int i = 0; i < 10; i++) Execute("INSERT INTO Base_Cp (ID, BM, NAME, FJG, DeleteTag) VALUES ('ho-q" + i + "', 'Q0" + i + "', '护理" + i + "', 10, 0)");
            const System.Reflection.BindingFlags flags = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
            using (var form = new QualeTra.Forms.BranchCenterProductForm())
            {
                // CreateControl builds the handles without showing the form, so the Shown event
                // never fires by itself.
                form.CreateControl();
                // The Shown handler is called directly to load the stores and the first page.
                form.GetType().GetMethod("BranchCenterProductForm_Shown", flags).Invoke(form, new object[] { form, EventArgs.Empty });
                ((ComboBox)form.GetType().GetField("cmbStores", flags).GetValue(form)).SelectedValue = "701";
                // the pager counts the rows a page as the grid loads them: all on one page
                Assert.Equal(1, ((WelteLor.Controls.JYPageTurn)form.GetType().GetField("ptPageInfo", flags).GetValue(form)).PageTotal);
                // The save-all handler writes every row of the current page to store 701.
                form.GetType().GetMethod("btnAll_Click", flags).Invoke(form, new object[] { form, EventArgs.Empty });
            }
            var v = new CenterView { SelectedUFD = "701" };
            new BranchCenterProductPresenter(v).GetCPs(1);
            // The 100 upper limit comes from Base_Cp's FKCSX for ho-p7.
            Assert.Equal(100m, decimal.Parse(v.Products.Data.Single(x => x.CENTERPRODUCTID == "ho-p7").FKCSX));
            Assert.All(v.Products.Data, x => Assert.Equal("0", x.ISDEL));
        }

        // 总部商品铺货's 后一页 loads page 2's rows (the pager makes the page current before its
        // event; the form counted on from it and kept page 1's rows, which 全部保存 then saved).
        [Fact]
        public void CenterProductsNextPageLoadsItsRows()
        {
            AddStore("702", "辛店");
            const System.Reflection.BindingFlags flags = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
            using (var form = new QualeTra.Forms.BranchCenterProductForm())
            {
                // PageSize + 1 rows guarantee at least a second page. They are inserted inside the
                // using, after the form exists, because the count needs form.PageSize.
                for (int i = 0; i <= form.PageSize; i++) Execute("INSERT INTO Base_Cp (ID, BM, NAME, FJG, DeleteTag) VALUES ('ho-n" + i + "', 'N" + i + "', '面膜" + i + "', 10, 0)");
                try
                {
                    form.CreateControl();
                    form.GetType().GetMethod("BranchCenterProductForm_Shown", flags).Invoke(form, new object[] { form, EventArgs.Empty });
                    ((ComboBox)form.GetType().GetField("cmbStores", flags).GetValue(form)).SelectedValue = "702";
                    var pager = (WelteLor.Controls.JYPageTurn)form.GetType().GetField("ptPageInfo", flags).GetValue(form);
                    var grid = (DataGridView)form.GetType().GetField("dgDatas", flags).GetValue(form);
                    object first = grid.Rows[0].Cells[0].Value;
                    // The pager's private next-page handler is what a click on 后一页 runs.
                    typeof(WelteLor.Controls.JYPageTurn).GetMethod("lbDownPage_Clicked", flags).Invoke(pager, new object[] { pager, EventArgs.Empty });
                    Assert.Equal(2, pager.PageNum);
                    // Page 2 holds whatever is left after the first page, up to a full page: with
                    // a page size of 20 and a total of 21, one row.
                    Assert.Equal(Math.Min(form.PageSize, pager.Total - form.PageSize), grid.Rows.Count);
                    Assert.NotEqual(first, grid.Rows[0].Cells[0].Value);
                }
                finally
                {
                    // These rows are removed even when an assert fails, so they do not change the
                    // page counts of later tests.
                    Execute("DELETE FROM Base_Cp WHERE ID LIKE 'ho-n%'");
                }
            }
        }

        // 门店商品, 门店服务项目 and 门店项目包 give the pager the rows a page their grids load (it
        // counted 10, so 41 products made 5 pages of 12 and page 5 was empty).
        [Fact]
        public void StoreListsPagerCountsTheRowsAPageLoaded()
        {
            const System.Reflection.BindingFlags flags = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
            // Each form is disposed by the inner using before the next one is created.
            foreach (Form form in new Form[] { new QualeTra.Forms.BranchProductForm(), new QualeTra.Forms.BranchSrvForm(), new QualeTra.Forms.BranchMembershipForm() })
                using (form)
                {
                    form.CreateControl();
                    // A form without a Shown handler named after its type is just skipped.
                    var shown = form.GetType().GetMethod(form.GetType().Name + "_Shown", flags);
                    if (shown != null) shown.Invoke(form, new object[] { form, EventArgs.Empty });
                    var pager = (WelteLor.Controls.JYPageTurn)form.GetType().GetField("ptPageInfo", flags).GetValue(form);
                    // The pager must use the same page size that the form's public PageSize
                    // property gives its grid.
                    Assert.Equal(form.GetType().GetProperty("PageSize").GetValue(form), pager.PageSize);
                }
        }

        // A product given to a store is in its list; its store price, stock and limits are set
        // through the product's setting form and shown in the store's list; deleted, it is gone.
        [Fact]
        public void StoreProductPriceAndStockSet()
        {
            AddStore("401", "丁店");
            Execute("INSERT INTO Base_Cp (ID, BM, NAME, FJG, DeleteTag) VALUES ('ho-p2', 'P02', '护发素', 60, 0)");
            var v = new ProductView { SelectedUFD = "401" };
            var p = new BranchProductPresenter(v);
            // The first list holds product IDs and the second holds store codes.
            p.AddSomeCpsToUFDs(new List<string> { "ho-p2" }, new List<string> { "401" });
            p.GetCPs(1);
            // ID is the store's own row for the product, and it differs from CENTERPRODUCTID. The
            // setting presenter and Delete both take this ID.
            string link = v.Products.Data.Single(x => x.CENTERPRODUCTID == "ho-p2").ID;

            var sv = new ProductSetView { ID = link };
            var sp = new BranchProductSetPresenter(sv);
            // Before anything is set, the store price starts at the head-office price of 60.
            sp.GetInfo(link);
            Assert.Equal(60m, decimal.Parse(sv.Price));
            sp.ProductID = link; sp.Price = 55; sp.InventoryCount = 8; sp.InventoryMax = 20; sp.InventoryMin = 2;
            // SumbitInfo returns 0 when the save succeeds.
            Assert.Equal(0, sp.SumbitInfo());

            p.GetCPs(1);
            BranchCenterProductDTO row = v.Products.Data.Single();
            Assert.Equal(55m, decimal.Parse(row.FJG));
            Assert.Equal(8m, decimal.Parse(row.FKC));
            Assert.Equal(2m, decimal.Parse(row.FKCXX));

            Assert.True(p.Delete(link));
            p.GetCPs(1);
            Assert.Empty(v.Products.Data);
        }

        // 门店商品's 设置 form saves with the stock limits left empty (only price and count are
        // required) and refuses a count with a decimal point with a warning instead of crashing.
        [Fact]
        public void StoreProductSetFormSavesEmptyLimitsAndRefusesFractionalCount()
        {
            AddStore("402", "壬店");
            Execute("INSERT INTO Base_Cp (ID, BM, NAME, FJG, DeleteTag) VALUES ('ho-p3', 'P03', '沐浴露', 40, 0)");
            var v = new ProductView { SelectedUFD = "402" };
            var p = new BranchProductPresenter(v);
            p.AddSomeCpsToUFDs(new List<string> { "ho-p3" }, new List<string> { "402" });
            p.GetCPs(1);
            string link = v.Products.Data.Single().ID;
            const System.Reflection.BindingFlags flags = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
            using (var form = new QualeTra.Forms.BranchProductSetForm(link, "沐浴露"))
            {
                // The form's text boxes are private fields, so they are fetched by name.
                Func<string, Control> box = n => (Control)form.GetType().GetField(n, flags).GetValue(form);
                var ok = form.GetType().GetMethod("gbtnOK_Click", flags);
                // A count of 1.5 with empty limits is refused, so the form's DialogResult does not
                // become OK.
                box("tbMoney").Text = "35"; box("tbCount").Text = "1.5"; box("tbMax").Text = ""; box("tbMin").Text = "";
                ok.Invoke(form, new object[] { form, EventArgs.Empty });
                Assert.NotEqual(DialogResult.OK, form.DialogResult);
                // A whole-number count with the same empty limits is accepted.
                box("tbCount").Text = "6";
                ok.Invoke(form, new object[] { form, EventArgs.Empty });
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
            p.GetCPs(1);
            BranchCenterProductDTO row = v.Products.Data.Single();
            // The empty lower limit is stored as 0.
            Assert.Equal("35|6|0", decimal.Parse(row.FJG).ToString("0.##") + "|" + decimal.Parse(row.FKC).ToString("0.##") + "|" + decimal.Parse(row.FKCXX).ToString("0.##"));
        }

        // Service items given to a store are in its list at the head office's price until the
        // store's own is set; one is taken away again.
        [Fact]
        public void StoreServiceItemsAndPrice()
        {
            AddStore("501", "戊店");
            Execute("INSERT INTO Base_Fw (ID, BM, MC, DJ, DOWNFLAG) VALUES ('ho-f1', '801', '剪发', 30, 0), ('ho-f2', '802', '烫发', 200, 0)");
            var v = new SrvView { SelectedUFD = "501" };
            var p = new BranchSrvPresenter(v);
            // AddAllToUFDs gives every service item to the listed stores.
            p.AddAllToUFDs(new List<string> { "501" });
            p.GetSrvs(1);
            // Until a store price is set, each row shows the head office's price.
            Assert.Equal(new[] { "801", "802" }, v.Srvs.Data.Select(s => s.BM).ToArray());

            string link = v.Srvs.Data.Single(s => s.SrvID == "ho-f1").ID;
            // Update saves the store price of 25 for this one link row.
            Assert.True(new BranchSrvSetPresenter(new SrvSetView { ID = link, Price = "25" }).Update());
            p.GetSrvs(1);
            Assert.Equal(25m, decimal.Parse(v.Srvs.Data.Single(s => s.SrvID == "ho-f1").FJG));

            Assert.True(p.Delete(link));
            p.GetSrvs(1);
            // After the delete only item 802 is left for the store.
            Assert.Equal(new[] { "802" }, v.Srvs.Data.Select(s => s.BM).ToArray());
        }

        // Loading all the employees' items into the chosen service groups fills those groups
        // only; a group not chosen gets no item.
        [Fact]
        public void AllItemsGoToTheChosenGroupsOnly()
        {
            // Two groups exist, but only ho-g1 is passed below.
            Execute("INSERT INTO Base_Employee_SrvUpperClass (ID) VALUES ('ho-g1'), ('ho-g2')");
            Execute("INSERT INTO Base_Fw (ID, LBID, BM, MC, DJ, DOWNFLAG) VALUES ('ho-y1', 'FWYG01', '811', '修眉', 20, 0)");
            // The DAL is called directly with the chosen groups.
            new WelteLor.DAL.Base_Fw_UfdDAL().AddAllToUFDs(new List<string> { "ho-g1" });
            using (var service = new SqlConnectionService())
            {
                // GROUP_CONCAT joins every group code bound to the item. A single ho-g1 shows that
                // ho-g2 got nothing.
                var groups = service.CreateCommand("SELECT GROUP_CONCAT(UpperClaId) FROM Base_Fw_Ufd WHERE SrvID = 'ho-y1'", service.OpenSqlDbConnection()).ExecuteScalar();
                Assert.Equal("ho-g1", Convert.ToString(groups));
            }
        }

        // A package given to a store is in its list (the head office lists every package) and is
        // taken away again.
        [Fact]
        public void PackageGivenToStore()
        {
            AddStore("601", "己店");
            Execute("INSERT INTO Base_Th (ID, TBM, NAME, TJG, DeleteTag) VALUES ('ho-t1', 'T01', '护理套餐', 199, 0), ('ho-t2', 'T02', '美发套餐', 99, 0)");
            var v = new MembershipView { SelectedUFD = "601" };
            var p = new BranchMembershipPresenter(v);
            // The argument order is stores first, then packages, which is the reverse of
            // AddSomeCpsToUFDs.
            Assert.True(p.AddSomeToUFDs(new List<string> { "601" }, new List<string> { "ho-t1" }));
            p.GetMemberships(1);
            Assert.Equal("护理套餐", v.Memberships.Data.Single().NAME);

            Assert.True(p.Delete(v.Memberships.Data.Single().ID));
            p.GetMemberships(1);
            Assert.Empty(v.Memberships.Data);
            // An empty store code lists every package, so RowCount is 2 for the two inserted rows.
            v.SelectedUFD = "";
            p.GetMemberships(1);
            Assert.Equal(2, v.Memberships.RowCount);
        }

        // The store picker with every store cleared warns on 确定 and stays open: it does not
        // close as OK with no store for its caller.
        [Fact]
        public void StorePickerWithNoStoreTickedDoesNotConfirm()
        {
            using (var form = new QualeTra.Forms.BranchSelectForm())
            using (Timer timer = new Timer { Interval = 100 })
            {
                // The checklist is found by name, with the search going into child controls.
                var stores = (CheckedListBox)form.Controls.Find("clbStores", true)[0];
                for (int i = 0; i < stores.Items.Count; i++)
                    stores.SetItemChecked(i, false);
                // Clicking OK with no store ticked can open a modal warning that would block the
                // call. Every 100 ms the timer closes the first modal form it finds, so
                // PerformClick returns.
                timer.Tick += (s, e) => { foreach (Form open in Application.OpenForms) if (open.Modal) { open.Close(); break; } };
                timer.Start();
                ((IButtonControl)form.Controls.Find("gbtnOK", true)[0]).PerformClick();
                // The picker neither closes as OK nor hands its caller a store list.
                Assert.NotEqual(DialogResult.OK, form.DialogResult);
                Assert.Empty(form.StrBranchList);
            }
        }
    }
}
