/*
 * Covers packages (套餐) through their presenters and forms. SetView and ListView are plain property
 * holders standing in for the screens. The set presenter reads name, price, code and item lists
 * from a SetView and writes them back when loading a package. The list presenter reads the filter
 * and page size from a ListView and puts the page it finds into Memberships. The form tests open
 * the real forms and reach their grids by control name with Controls.Find, searching child
 * controls.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using QualeTra.Base;
using QualeTra.Forms;
using WelteLor.Common;
using WelteLor.DTO.BaseInfo;
using WelteLor.Presenter.BaseInfo;
using Xunit;

namespace QualeTra.Tests
{
    [Collection("Database")]
    public class MembershipTests : IClassFixture<DatabaseFixture>
    {
        /// <summary>
        /// Prices and counts are strings here, as the view interface types them. The presenter is
        /// expected to parse them.
        /// </summary>
        private class SetView : IMembershipSetView
        {
            public string MembershipName { get; set; }
            public string Price { get; set; }
            public string BM { get; set; }
            public string ID { get; set; }
            public IList<MembershipDonateSetDTO> Donates { get; set; }
            public IList<MembershipSrvItemSetDTO> Srvs { get; set; }
        }

        /// <summary>
        /// Only the filter fields and PageSize are filled by the tests; GetMemberships replaces
        /// Memberships on each call.
        /// </summary>
        private class ListView : IMembershipListView
        {
            public bool ShowDel { get; set; }
            public string SelectedQryType { get; set; }
            public string QryValue { get; set; }
            public int PageSize { get; set; }
            public IDataForPage<MembershipListDTO> Memberships { get; set; }
        }

        /// <summary>
        /// Builds an add view with one service S1, 3 visits at 30.00, and one gift product P1, 1 at
        /// 10.00. Only the code, name and price vary between calls.
        /// </summary>
        private static SetView Package(string bm, string name, string price)
        {
            return new SetView
            {
                BM = bm, MembershipName = name, Price = price,
                Srvs = new List<MembershipSrvItemSetDTO> { new MembershipSrvItemSetDTO { SrvItemID = "S1", Count = "3", Price = "30.00" } },
                Donates = new List<MembershipDonateSetDTO> { new MembershipDonateSetDTO { ProID = "P1", ProCount = "1", ProPrice = "10.00" } }
            };
        }

        // A package is added with its items through the set presenter, found by the list's
        // filter a page at a time (numbered on through the pages), edited, refused under a name
        // another package has, and deleted.
        [Fact]
        public void PackageAddedListedEditedAndDeleted()
        {
            Assert.True(new MembershipSetPresenter(Package("T01", "护理套餐", "199")).Add().Item1);
            Assert.True(new MembershipSetPresenter(Package("T02", "美发套餐", "99")).Add().Item1);
            Assert.True(new MembershipSetPresenter(Package("T03", "美发年卡", "599")).Add().Item1);
            // Same name as T01 under a new code, so the add is refused.
            Assert.False(new MembershipSetPresenter(Package("T04", "护理套餐", "1")).Add().Item1);
            // An empty name is refused as well.
            Assert.False(new MembershipSetPresenter(Package("T05", "", "1")).Add().Item1);

            // 美发 matches 美发套餐 and 美发年卡. With one row per page that gives RowCount 2 and TotalPage
            // 2, and page 2 must hold T03 with row number 2, not 1.
            ListView list = new ListView { PageSize = 1, SelectedQryType = "NAME", QryValue = "美发" };
            MembershipListPresenter lp = new MembershipListPresenter(list);
            lp.GetMemberships(2);
            Assert.Equal(2, list.Memberships.RowCount);
            Assert.Equal(2, list.Memberships.TotalPage);
            Assert.Equal("T03", list.Memberships.Data.Single().TBM);
            Assert.Equal("2", list.Memberships.Data.Single().RowNumber);

            // The package found on page 2 is loaded by its ID into a fresh view, as the edit
            // screen does.
            string id = list.Memberships.Data.Single().ID;
            SetView edit = new SetView { ID = id };
            MembershipSetPresenter sp = new MembershipSetPresenter(edit);
            sp.GetMemershipInfo();
            Assert.Equal("美发年卡", edit.MembershipName);
            Assert.Equal("P1", edit.Donates.Single().ProID);
            // The count is compared by value, so the check holds however the count string is
            // formatted.
            Assert.Equal(3m, decimal.Parse(edit.Srvs.Single().Count));
            edit.MembershipName = "美发季卡";
            edit.Price = "299";
            Assert.True(sp.Update().Item1);
            edit.MembershipName = "美发套餐";
            // 美发套餐 is T02's name, so renaming this package to it is refused.
            Assert.False(sp.Update().Item1);

            // The new name 季卡 must be found, with the price shown to two decimals (299.00).
            list.QryValue = "季卡";
            lp.GetMemberships(1);
            Assert.Equal("299.00", list.Memberships.Data.Single().TJG);

            Assert.True(lp.Delete(id));
            lp.GetMemberships(1);
            // After the delete the same filter finds no rows.
            Assert.Empty(list.Memberships.Data);
        }

        // The package form's service picker lists each service with its name and price, which
        // the package's rows and saved prices take from it.
        [Fact]
        public void ServicePickerShowsNameAndPrice()
        {
            using (var service = new SqlConnectionService())
            {
                // A service with code X01 and price 38. Other services may exist, so the test
                // looks up its row by code.
                service.CreateCommand("INSERT INTO Base_Fw (ID, LBID, BM, MC, DJ) VALUES ('F-pick', 'LB-pick', 'X01', '男士剪发', 38)",
                    service.OpenSqlDbConnection()).ExecuteNonQuery();
            }
            using (ServiceItemWizardForm form = new ServiceItemWizardForm())
            {
                ((IButtonControl)form.Controls.Find("gbtnQry", true)[0]).PerformClick();
                DataGridView grid = (DataGridView)form.Controls.Find("dgItems", true)[0];
                DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().Single(r => "X01".Equals(r.Cells["cBM"].Value));
                Assert.Equal("男士剪发", row.Cells["cMC"].Value);
                // The price cell holds the decimal itself, not formatted text.
                Assert.Equal(38m, row.Cells["cDJ"].Value);
            }
        }

        // A product price typed as text is not kept: the cell falls back to 0.00, so the save can
        // read the package's products.
        [Fact]
        public void PackageProductPriceThatIsNoNumberIsNotKept()
        {
            using (MembershipSetForm form = new MembershipSetForm(EditTypeEnum.ADD, ""))
            {
                // The form is shown so the grid can enter edit mode and create its editing
                // control.
                form.Show();
                DataGridView grid = (DataGridView)form.Controls.Find("dgPro", true)[0];
                // Values follow the dgPro column order, with 10.00 as the starting price.
                grid.Rows.Add("", "P1", "洗发水", "10.00", 1);
                grid.CurrentCell = grid.Rows[0].Cells["cProPrice"];
                grid.BeginEdit(true);
                // Non-numeric text is typed into the price cell, and ending the edit must turn it
                // into 0.00 in form.Donates.
                grid.EditingControl.Text = "abc";
                grid.EndEdit();
                Assert.Equal("0.00", form.Donates.Single().ProPrice);
            }
        }

        // The package form's count cells take digits and one point, not letters.
        [Fact]
        public void PackageCountCellsTakeOnlyANumber()
        {
            using (MembershipSetForm form = new MembershipSetForm(EditTypeEnum.ADD, ""))
            {
                form.Show();
                // The same check runs on the service count column of dgSrv and the product count
                // column of dgPro.
                foreach (string[] names in new[] { new[] { "dgSrv", "cSrvCounts" }, new[] { "dgPro", "cProCount" } })
                {
                    DataGridView grid = (DataGridView)form.Controls.Find(names[0], true)[0];
                    // Adds a row and gives its count cell a value so there is a cell to edit.
                    grid.Rows[grid.Rows.Add()].Cells[names[1]].Value = 1;
                    grid.CurrentCell = grid.Rows[0].Cells[names[1]];
                    grid.BeginEdit(true);
                    // Raises the protected OnKeyPress on the editing control through reflection.
                    // Handled set to true means the key was dropped.
                    System.Func<char, bool> refused = c =>
                    {
                        var args = new KeyPressEventArgs(c);
                        typeof(Control).GetMethod("OnKeyPress", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                            .Invoke(grid.EditingControl, new object[] { args });
                        return args.Handled;
                    };
                    Assert.True(refused('a'));
                    Assert.False(refused('5'));
                    Assert.False(refused('.'));
                    grid.EndEdit();
                }
            }
        }
    }
}
