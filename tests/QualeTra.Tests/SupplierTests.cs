/*
 * Tests the supplier edit and list presenters against the shared database, with two small stub
 * views whose properties the presenters read and fill. The one test runs in a fixed order: it
 * adds, checks that a duplicate name is refused, lists, searches, pages, edits and deletes. Later
 * steps reuse the ID and codes made earlier, so the steps can't be reordered or split.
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
    /// Every class in the "Database" xUnit collection runs one after another, so tests never hit
    /// the shared database at the same time.
    /// </summary>
    [Collection("Database")]
    public class SupplierTests : IClassFixture<DatabaseFixture>
    {
        /// <summary>
        /// Each field starts as "", so anything the test doesn't set reaches the presenter as an
        /// empty string, not null.
        /// </summary>
        class SetView : ISupplierSetView
        {
            public string SupplierName { get; set; } = "";
            public string Phone { get; set; } = "";
            public string BankNo { get; set; } = "";
            public string UserName { get; set; } = "";
            public string FaxNo { get; set; } = "";
            public string Email { get; set; } = "";
            public string Addr { get; set; } = "";
            public string Des { get; set; } = "";
            public string ID { get; set; } = "";
        }

        class ListView : ISupplierListView
        {
            public List<SupplierListDTO> Dtos { get; set; }
            public IDataForPage<SupplierListDTO> Page;
            /// <summary>
            /// The presenter can only set this property; the stub keeps the whole page (for
            /// TotalPage) and its Data rows.
            /// </summary>
            public IDataForPage<SupplierListDTO> SuppList { set { Page = value; Dtos = value.Data; } }
            public string KeyWord { get; set; }
            public int PageNum { get; set; } = 1;
            public int PageSize { get; set; } = 10;
        }

        // A new supplier gets the next four-digit code and keeps its contact, fax, e-mail and bank
        // account; a repeated name is refused; the list searches and pages; delete removes it.
        [Fact]
        public void AddWithCodeEditSearchPageAndDelete()
        {
            string err;
            var a = new SetView { SupplierName = "丽人化妆品", UserName = "王经理", Phone = "0571-8888", FaxNo = "0571-8889", Email = "lr@example.com", BankNo = "6222001", Addr = "杭州", Des = "月结" };
            Assert.True(new SupplierSetPresenter(a).AddOrUpdate(EditTypeEnum.ADD, out err), err);
            Assert.True(new SupplierSetPresenter(new SetView { SupplierName = "美发用品行", Phone = "139" }).AddOrUpdate(EditTypeEnum.ADD, out err), err);
            Assert.False(new SupplierSetPresenter(new SetView { SupplierName = "丽人化妆品" }).AddOrUpdate(EditTypeEnum.ADD, out err));
            Assert.Contains("已存在", err);

            var list = new ListView { KeyWord = "" };
            var lp = new SupplierListPresenter(list);
            lp.GetDtos();
            // The expected codes hold only if no supplier exists before this test; they follow the
            // order of the adds.
            Assert.Equal(new[] { "0001", "0002" }, list.Dtos.Select(d => d.CODE));
            SupplierListDTO first = list.Dtos[0];
            Assert.Equal("王经理", first.LXMAN);
            Assert.Equal("0571-8889", first.FAXNO);
            Assert.Equal("6222001", first.BANKNO);
            // A search for the contact person finds the supplier, so the keyword is matched
            // against more than the name.
            list.KeyWord = "王经理";
            lp.GetDtos();
            Assert.Equal("丽人化妆品", Assert.Single(list.Dtos).NAME);
            list.KeyWord = "";
            // With one row per page, two suppliers give two pages, and page 2 holds the second one
            // added.
            list.PageSize = 1;
            list.PageNum = 2;
            lp.GetDtos();
            Assert.Equal(2, list.Page.TotalPage);
            Assert.Equal("美发用品行", Assert.Single(list.Dtos).NAME);

            // Only the ID is set; GetInfo fills the other fields from the stored supplier.
            var edit = new SetView { ID = first.ID };
            var ep = new SupplierSetPresenter(edit);
            ep.GetInfo();
            Assert.Equal("丽人化妆品", edit.SupplierName);
            Assert.Equal("lr@example.com", edit.Email);
            Assert.Equal("月结", edit.Des);
            edit.UserName = "李经理";
            edit.SupplierName = "美发用品行";
            // An update that takes another supplier's name is refused, just as an add is.
            Assert.False(ep.AddOrUpdate(EditTypeEnum.UPDATE, out err));
            edit.SupplierName = "丽人化妆品公司";
            Assert.True(ep.AddOrUpdate(EditTypeEnum.UPDATE, out err), err);

            list.PageSize = 10;
            list.PageNum = 1;
            lp.GetDtos();
            SupplierListDTO edited = list.Dtos.Single(d => d.ID == first.ID);
            Assert.Equal("丽人化妆品公司", edited.NAME);
            Assert.Equal("李经理", edited.LXMAN);
            Assert.Equal("0001", edited.CODE);

            Assert.True(lp.Delete(first.ID));
            // Dtos changes only when the presenter sets new rows, so the list is fetched again
            // after the delete.
            lp.GetDtos();
            Assert.DoesNotContain(list.Dtos, d => d.ID == first.ID);
        }
    }
}
