/*
 * Checks ProductListBLL against the shared database, covering the category tree, paging,
 * filtering, delete and restore of products, and which categories may be deleted. The test creates
 * a main category under ProductListBLL.LbTypeCode with two child categories and adds three
 * products to one child through Base_CpDAL. A random six-character tag ends every name, so rows
 * from earlier runs or other tests never satisfy the Single lookups.
 */
using System;
using System.Linq;
using WelteLor.BLL.BaseInfo;
using WelteLor.DAL;
using WelteLor.DTO.BaseInfo;
using Xunit;

namespace QualeTra.Tests
{
    [Collection("Database")]
    public class ProductListTests : IClassFixture<DatabaseFixture>
    {
        // The product list as its form uses it: the product family's own category tree, a page
        // of a category's products with the name filter, logical delete and restore, and a
        // category that still holds products cannot be deleted while an empty one can.
        [Fact]
        public void ProductTreeListFilterDeleteRestore()
        {
            string tag = Guid.NewGuid().ToString("N").Substring(0, 6);
            var m = new TypeMainSetDTO { LBName = "护肤品" + tag, typeFatherCode = ProductListBLL.LbTypeCode };
            Assert.True(new TypeMainSetBLL().Add(m).Item1);
            Assert.True(new TypeChildSetBLL().Add(new TypeChildSetDTO { LBName = "面霜" + tag, TypeID_Main = m.lbCode }).Item1);
            Assert.True(new TypeChildSetBLL().Add(new TypeChildSetDTO { LBName = "空类" + tag, TypeID_Main = m.lbCode }).Item1);

            var list = new ProductListBLL();
            var main = list.GetLbTree().Single(n => n.Text == "护肤品" + tag);
            // The same main category must not appear in the service-item tree, so each tree shows
            // only its own family.
            Assert.DoesNotContain(new SrvItemListBLL().GetLbTree(), n => n.ID == main.ID);
            string lb = main.Childrens.Single(c => c.Text == "面霜" + tag).ID;
            string empty = main.Childrens.Single(c => c.Text == "空类" + tag).ID;

            var dal = new Base_CpDAL();
            string firstId = null;
            foreach (string name in new[] { "保湿霜", "晚霜", "防晒霜" })
            {
                // GetBMAuto is called for each product, so each one takes the next free code at
                // the time it is added.
                string id = dal.Add(new ProductItemDTO { BM = dal.GetBMAuto(), ProName = name + tag, PinYin = "S", ProTypeID = lb, Price = "99", FirstCost = "40" });
                if (firstId == null) firstId = id;
            }

            var arg = new ProductListQryArg(lb) { IsShowDel = false };
            // Three products at two per page: page 1 holds 2 rows, RowCount still reports all 3,
            // and page 2 holds the remaining 1.
            var page = list.GetProList(arg, 1, 2);
            Assert.Equal(3, page.RowCount);
            Assert.Equal(2, page.Data.Count);
            Assert.Single(list.GetProList(arg, 2, 2).Data);
            // QryTypeCode "3" with QryValue filters by name; only the one product named 晚霜 plus
            // the tag matches.
            var found = list.GetProList(new ProductListQryArg(lb) { IsShowDel = false, QryTypeCode = "3", QryValue = "晚霜" }, 1, 10);
            Assert.Equal("晚霜" + tag, found.Data.Single().NAME);

            Assert.True(list.DeletePro(firstId));
            Assert.Equal(2, list.GetProList(arg, 1, 10).RowCount);
            Assert.True(list.RestorePro(firstId));
            Assert.Equal(3, list.GetProList(arg, 1, 10).RowCount);

            // The child that holds products and the main category above it both refuse deletion;
            // the child with no products can be deleted.
            Assert.False(list.IsDeleteableLb(lb));
            Assert.False(list.IsDeleteableLb(main.ID));
            Assert.True(list.IsDeleteableLb(empty));
            list.DeleteLb(empty);
            Assert.Single(list.GetLbTree().Single(n => n.ID == main.ID).Childrens);
        }
    }
}
