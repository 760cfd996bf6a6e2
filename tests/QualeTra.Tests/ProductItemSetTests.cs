using System;
using System.Linq;
using WelteLor.BLL.BaseInfo;
using WelteLor.DTO.BaseInfo;
using Xunit;

namespace QualeTra.Tests
{
    [Collection("Database")]
    public class ProductItemSetTests : IClassFixture<DatabaseFixture>
    {
        // The product dialog's rules as ProductItemSetBLL applies them: a blank code is generated
        // (the largest numeric code plus one), the short code is made from the name, a repeated
        // name or code and a missing category are refused; an edit is saved and the list finds
        // the product again under its new name.
        [Fact]
        public void ProductAddRefuseEditFind()
        {
            string tag = Guid.NewGuid().ToString("N").Substring(0, 6);
            var m = new TypeMainSetDTO { LBName = "洗发" + tag, typeFatherCode = ProductListBLL.LbTypeCode };
            Assert.True(new TypeMainSetBLL().Add(m).Item1);
            Assert.True(new TypeChildSetBLL().Add(new TypeChildSetDTO { LBName = "洗发水" + tag, TypeID_Main = m.lbCode }).Item1);

            var set = new ProductItemSetBLL();
            string lb = set.GetLBs().Single(l => l.Text == "　洗发水" + tag).ID;
            string code = set.GetAutoCode();

            var added = set.Add(new ProductItemDTO { BM = "", ProName = "柔顺洗发露" + tag, ProTypeID = lb, UnitID = "瓶", FirstCost = "20", Price = "58.5", IsDiscountCode = "1", IsPointCode = "0" });
            Assert.True(added.Item1, added.Item2);
            string id = added.Item2;
            var info = set.GetProInfo(id);
            Assert.Equal(code, info.BM);
            Assert.Equal("RSXFL" + tag.ToUpper(), info.PinYin);
            Assert.Equal(58.5m, decimal.Parse(info.Price));
            Assert.Equal(int.Parse(code) + 1, int.Parse(set.GetAutoCode()));

            var again = set.Add(new ProductItemDTO { BM = "", ProName = "柔顺洗发露" + tag, ProTypeID = lb, Price = "10" });
            Assert.False(again.Item1);
            Assert.Contains("已经存在", again.Item2);
            Assert.False(set.Add(new ProductItemDTO { BM = code, ProName = "Other" + tag, ProTypeID = lb, Price = "10" }).Item1);
            Assert.False(set.Add(new ProductItemDTO { BM = "", ProName = "NoType" + tag, ProTypeID = "", Price = "10" }).Item1);
            Assert.False(set.Add(new ProductItemDTO { BM = "", ProName = "BadPrice" + tag, ProTypeID = lb, Price = "abc" }).Item1);

            info.ID = id;
            info.ProName = "Conditioner" + tag;
            info.Price = "66";
            var edited = set.Update(info);
            Assert.True(edited.Item1, edited.Item2);

            var page = new ProductListBLL().GetProList(new ProductListQryArg(lb) { QryTypeCode = "3", QryValue = "Conditioner" + tag }, 1, 10);
            var row = page.Data.Single();
            Assert.Equal(id, row.ID);
            Assert.Equal(code, row.BM);
            Assert.Equal(66m, decimal.Parse(row.FJG));
        }
    }
}
