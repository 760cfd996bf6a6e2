/*
 * Tests the promotion presenters through in-memory views. SetView and ListView implement the view
 * interfaces as plain properties: the presenters fill and read them, and the assertions inspect
 * them afterwards. One test covers add, the duplicate-name and reversed-period refusals, the
 * list's order, paging and keyword search, edit and delete. The last test reflects into
 * PromotionSetForm to reach its private discount box.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WelteLor.Common;
using WelteLor.DTO;
using WelteLor.DTO.BaseInfo;
using WelteLor.Presenter.BaseInfo;
using Xunit;

namespace QualeTra.Tests
{
    [Collection("Database")]
    public class PromotionTests : IClassFixture<DatabaseFixture>
    {
        /// <summary>
        /// The defaults stand for an empty form. A non-empty ID makes SetDataGrid load that
        /// promotion into the view, as the edit step below relies on.
        /// </summary>
        class SetView : IPromotionSetView
        {
            public string PromotionName { get; set; } = "";
            public string BeginTime { get; set; }
            public string EndTime { get; set; }
            public string SrvDiscount { get; set; }
            public string ProDiscount { get; set; }
            public string PromotionalObject { get; set; } = "2";
            public string PromotionalUfds { get; set; } = "";
            public IList<ILookupDTO> Ufds { get; set; }
            public string ID { get; set; } = "";
        }

        class ListView : IPromotionListView
        {
            public IList<PromotionListDTO> Promotions { get; set; }
            public IDataForPage<PromotionListDTO> Page;
            /// <summary>
            /// The setter keeps the whole page, for TotalPage, and copies its rows into Promotions;
            /// a null page would throw here.
            /// </summary>
            public IDataForPage<PromotionListDTO> DataSource { set { Page = value; Promotions = value.Data; } }
            public string KeyWord { get; set; }
            public int PageNum { get; set; } = 1;
            public int PageSize { get; set; } = 10;
        }

        /// <summary>
        /// SetDataGrid runs first so the presenter fills its defaults, such as discounts and
        /// offered stores. The caller's name and period are then laid over them, and the store list
        /// is set to "001,".
        /// </summary>
        static SetView New(string name, string begin, string end)
        {
            var v = new SetView();
            new PromotionSetPresenter(v).SetDataGrid();
            v.PromotionName = name;
            v.BeginTime = begin;
            v.EndTime = end;
            v.PromotionalUfds = "001,";
            return v;
        }

        // A new promotion starts with 10% on services and products in the user's own store and
        // offers the store's units; the name must be new and the period in order; the list pages
        // newest first and searches by name; edit keeps the id; delete removes it.
        [Fact]
        public void AddCheckEditSearchPageAndDelete()
        {
            // The default store list follows the login's store, so Ufd is set before SetDataGrid
            // runs and "001" is expected back.
            WelteLor.DAL.LoginUserInfo.Ufd = "001";
            SetView fresh = new SetView();
            new PromotionSetPresenter(fresh).SetDataGrid();
            Assert.Equal("001", fresh.PromotionalUfds);
            SetView a = New("春季护肤节", "2025-03-01 00:00:00", "2025-03-31 23:59:00");
            Assert.Equal("10", a.SrvDiscount);
            Assert.Contains(a.Ufds, u => u.Value == "001");
            new PromotionSetPresenter(a).AddOrUpdate(EditTypeEnum.ADD);
            SetView b = New("国庆美发周", "2025-10-01 00:00:00", "2025-10-07 23:59:00");
            b.SrvDiscount = "15";
            b.ProDiscount = "5";
            new PromotionSetPresenter(b).AddOrUpdate(EditTypeEnum.ADD);
            // A repeated name is refused with an exception mentioning 已存在, even though its period
            // differs.
            Exception dup = Assert.Throws<Exception>(() => new PromotionSetPresenter(New("春季护肤节", "2025-04-01", "2025-04-02")).AddOrUpdate(EditTypeEnum.ADD));
            Assert.Contains("已存在", dup.Message);
            // An end before the begin is refused with a message mentioning 早于.
            Exception order = Assert.Throws<Exception>(() => new PromotionSetPresenter(New("倒序", "2025-04-02", "2025-04-01")).AddOrUpdate(EditTypeEnum.ADD));
            Assert.Contains("早于", order.Message);

            var list = new ListView { KeyWord = "" };
            var lp = new PromotionListPresenter(list);
            lp.GetDots();
            // Newest first: the October promotion, added second, is listed before the March one.
            Assert.Equal(new[] { "国庆美发周", "春季护肤节" }, list.Promotions.Select(p => p.NAME));
            PromotionListDTO oct = list.Promotions[0];
            Assert.Equal("2025-10-01", oct.STDATE);
            // ZK joins the service and product discounts with two decimals each: 15 and 5 give
            // "15.00/5.00".
            Assert.Equal("15.00/5.00", oct.ZK);
            Assert.Equal("001", oct.CXFD);
            // One row per page, page 2: two promotions give TotalPage 2, and the second page holds
            // the older one.
            list.PageSize = 1;
            list.PageNum = 2;
            lp.GetDots();
            Assert.Equal(2, list.Page.TotalPage);
            Assert.Equal("春季护肤节", Assert.Single(list.Promotions).NAME);
            list.PageSize = 10;
            list.PageNum = 1;
            list.KeyWord = "美发";
            lp.GetDots();
            Assert.Equal(oct.ID, Assert.Single(list.Promotions).ID);

            // Only the ID is given; SetDataGrid is expected to read the rest back from the
            // database.
            var edit = new SetView { ID = oct.ID };
            var ep = new PromotionSetPresenter(edit);
            ep.SetDataGrid();
            Assert.Equal("国庆美发周", edit.PromotionName);
            Assert.Equal("001", edit.PromotionalUfds);
            Assert.Equal("2", edit.PromotionalObject);
            edit.PromotionName = "国庆美发节";
            edit.EndTime = "2025-10-08 23:59:00";
            ep.AddOrUpdate(EditTypeEnum.UPDATE);
            lp.GetDots();
            PromotionListDTO edited = Assert.Single(list.Promotions);
            Assert.Equal("国庆美发节", edited.NAME);
            Assert.Equal("2025-10-08", edited.EDDATE);

            // After the delete, the unfiltered list holds only the March promotion.
            Assert.True(lp.Delete(oct.ID));
            list.KeyWord = "";
            lp.GetDots();
            Assert.Equal("春季护肤节", Assert.Single(list.Promotions).NAME);
        }

        // Text pasted into 服务优惠 that is no number stays for the save to refuse; 150 is held at 100.
        [Fact]
        public void PastedServiceDiscountThatIsNoNumberIsKept()
        {
            using (var form = new QualeTra.Forms.PromotionSetForm(EditTypeEnum.ADD, ""))
            {
                var box = (System.Windows.Forms.TextBox)form.GetType().GetField("tbSrvDiscount",
                    System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(form);
                // Text that is no number is left in the box as set.
                box.Text = "abc";
                Assert.Equal("abc", box.Text);
                // Setting Text directly, as a paste does, triggers the limit: 150 becomes 100.
                box.Text = "150";
                Assert.Equal("100", box.Text);
            }
        }
    }
}
