/*
 * Runs the add, search, paging, edit, stop and restore of income-and-expense items through their
 * presenters, against the database the shared fixture provides. The presenters read what a form
 * would hold from the properties of two small view classes and write their results back into them.
 * The list view keeps both the page object its presenter assigns and that page's rows. One list
 * presenter is reused for every query, so each GetList reads the view's current key word, page
 * number, page size and show-stopped flag.
 */
using System.Collections.Generic;
using System.Linq;
using WelteLor.Common;
using WelteLor.DTO.BaseInfo;
using WelteLor.Presenter.BaseInfo;
using Xunit;

namespace QualeTra.Tests
{
    /// <summary>
    /// Putting the class in the Database collection keeps xUnit from running it in parallel with
    /// the other classes of that collection, which share the same database.
    /// </summary>
    [Collection("Database")]
    public class IncomeAndExpenseItemTests : IClassFixture<DatabaseFixture>
    {
        class SetView : IIncomeAndExpenseItemSetView
        {
            public string ID { get; set; }
            public string ItemName { get; set; }
            public string ItemType { get; set; }
            public string UnitName { get { return "收支项目测试"; } }
        }

        class ListView : IIncomeAndExpenseItemListView
        {
            public bool IsShowDel { get; set; }
            public List<IncomeAndExpenseItemListDTO> Items { get; set; }
            public IDataForPage<IncomeAndExpenseItemListDTO> Page;
            /// <summary>
            /// The setter is the only way in: the presenter's page result is split into Page, which
            /// the paging check reads for TotalPage, and Items, which holds that page's rows.
            /// </summary>
            public IDataForPage<IncomeAndExpenseItemListDTO> DataSource { set { Page = value; Items = value.Data; } }
            public string UnitName { get { return "收支项目测试"; } }
            public string KeyWord { get; set; }
            /// <summary>
            /// PageNum starts at 1 and PageSize at 10, so the first GetList asks for the first page
            /// of at most ten rows.
            /// </summary>
            public int PageNum { get; set; } = 1;
            public int PageSize { get; set; } = 10;
        }

        // The list form's add and edit dialogs save through the set presenter (a repeated name is
        // refused); the list pages and searches by name or type, and stopping an item hides it
        // until the list shows stopped items, from where it is restored.
        [Fact]
        public void AddEditSearchPageStopAndRestore()
        {
            // ID stays empty for Add; 减 and 加 are the two item types the test uses.
            var set = new SetView { ID = "", ItemName = "房租", ItemType = "减" };
            Assert.True(new IncomeAndExpenseItemSetPresenter(set).Add().Item1);
            set = new SetView { ID = "", ItemName = "营业外收入", ItemType = "加" };
            Assert.True(new IncomeAndExpenseItemSetPresenter(set).Add().Item1);
            // This has the same name as the first item but the other type, so the refusal shows
            // that the name alone must be unique; Item2 carries the message.
            var again = new IncomeAndExpenseItemSetPresenter(new SetView { ID = "", ItemName = "房租", ItemType = "加" }).Add();
            Assert.False(again.Item1);
            Assert.Contains("已存在", again.Item2);

            // The key word 房 matches only 房租, so exactly one row comes back, and its ID is kept
            // for the edit, stop and restore steps.
            var list = new ListView { KeyWord = "房" };
            var lp = new IncomeAndExpenseItemListPresenter(list);
            lp.GetList();
            string id = Assert.Single(list.Items).ID;
            // 加 appears in no item name, only in the type of 营业外收入, so this shows the search
            // covers the type as well.
            list.KeyWord = "加";
            lp.GetList();
            Assert.Equal("营业外收入", Assert.Single(list.Items).NAME);
            list.KeyWord = "";
            // With one row per page, the two items make two pages; page 2 holds 营业外收入, which comes
            // second in the list's order.
            list.PageSize = 1;
            list.PageNum = 2;
            lp.GetList();
            Assert.Equal(2, list.Page.TotalPage);
            Assert.Equal("营业外收入", Assert.Single(list.Items).NAME);

            // Only the ID is set; GetInfo fills in the stored name and type, and Update then saves
            // the changed name under the same ID.
            var edit = new SetView { ID = id };
            var ep = new IncomeAndExpenseItemSetPresenter(edit);
            ep.GetInfo();
            Assert.Equal("房租", edit.ItemName);
            Assert.Equal("减", edit.ItemType);
            edit.ItemName = "店租";
            Assert.True(ep.Update().Item1);

            // IsDel with true stops the item, and with false (further down) restores it.
            Assert.True(lp.IsDel(new List<string> { id }, true));
            // Back to page 1 of ten rows, so every item fits on one page; the stopped one must
            // still be missing.
            list.PageSize = 10;
            list.PageNum = 1;
            lp.GetList();
            Assert.DoesNotContain(list.Items, i => i.ID == id);
            list.IsShowDel = true;
            lp.GetList();
            // With IsShowDel set, the stopped row is listed with ISDEL "1" and keeps the name the
            // edit gave it.
            Assert.Equal("1", list.Items.Single(i => i.ID == id).ISDEL);
            Assert.Equal("店租", list.Items.Single(i => i.ID == id).NAME);
            Assert.True(lp.IsDel(new List<string> { id }, false));
            list.IsShowDel = false;
            lp.GetList();
            Assert.Contains(list.Items, i => i.ID == id);
        }
    }
}
