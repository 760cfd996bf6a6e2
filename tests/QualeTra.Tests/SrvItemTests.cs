/*
 * These tests add categories and service items through the business-layer classes against a shared
 * database and then read them back through the list class. The order of calls matters: a main
 * category must be added first, because the code its Add writes back into the DTO becomes the
 * sub-categories' TypeID_Main. The tree from GetLbTree then supplies the IDs that the item calls
 * need. Each Add returns a pair whose Item1 reports success.
 */
using System;
using System.Linq;
using WelteLor.BLL.BaseInfo;
using WelteLor.DTO.BaseInfo;
using Xunit;

namespace QualeTra.Tests
{
    /// <summary>
    /// xUnit runs the tests of one collection one after another. IClassFixture gives every test of
    /// this class a single shared DatabaseFixture instance.
    /// </summary>
    [Collection("Database")]
    public class SrvItemTests : IClassFixture<DatabaseFixture>
    {
        // Categories: main codes are generated two-digit numbers, sub-category codes extend the
        // main code; a name may not repeat within its family or under its main category; the
        // tree holds each main category with its sub-categories.
        [Fact]
        public void CategoryCodesNamesAndTree()
        {
            // Names may not repeat, so a six-character slice of a new GUID is added to every name.
            // This keeps names apart from rows left behind by earlier runs.
            string tag = Guid.NewGuid().ToString("N").Substring(0, 6);
            var main = new TypeMainSetBLL();
            var child = new TypeChildSetBLL();

            var m1 = new TypeMainSetDTO { LBName = "美容" + tag, typeFatherCode = "1" };
            Assert.True(main.Add(m1).Item1);
            // Add writes the generated code back into the DTO it was given, so m1.lbCode can be
            // read here.
            Assert.Matches("^[0-9]{2}$", m1.lbCode);
            Assert.False(main.Add(new TypeMainSetDTO { LBName = "美容" + tag, typeFatherCode = "1" }).Item1);

            var c1 = new TypeChildSetDTO { LBName = "面部" + tag, TypeID_Main = m1.lbCode };
            Assert.True(child.Add(c1).Item1);
            // A sub-category's code is the main code followed by a two-digit sequence number:
            // under main code "07", the first becomes "0701" and the next "0702".
            Assert.Equal(m1.lbCode + "01", c1.lbCode);
            var c2 = new TypeChildSetDTO { LBName = "身体" + tag, TypeID_Main = m1.lbCode };
            Assert.True(child.Add(c2).Item1);
            Assert.Equal(m1.lbCode + "02", c2.lbCode);
            Assert.False(child.Add(new TypeChildSetDTO { LBName = "面部" + tag, TypeID_Main = m1.lbCode }).Item1);

            var tree = new SrvItemListBLL().GetLbTree();
            // Single throws if no node, or more than one node, carries this text; the tag keeps
            // the match unique.
            var node = tree.Single(n => n.Text == "美容" + tag);
            Assert.Equal(new[] { "面部" + tag, "身体" + tag }, node.Childrens.Select(c => c.Text).ToArray());

            // The second argument is the same "1" that was given as typeFatherCode when the
            // category was added.
            var info = main.GetInfo(node.ID, "1");
            info.LBName = "美容护理" + tag;
            Assert.True(main.Update(info).Item1);
            Assert.Contains(new SrvItemListBLL().GetLbTree(), n => n.Text == "美容护理" + tag);
        }

        // Service items as the list and set forms use them: add (code generated, name and code
        // may not repeat), edit, page through a category with the name filter, logical delete
        // and restore; a category holding items cannot be deleted.
        [Fact]
        public void ServiceItemAddEditListDelete()
        {
            string tag = Guid.NewGuid().ToString("N").Substring(0, 6);
            var m = new TypeMainSetDTO { LBName = "项目" + tag, typeFatherCode = "1" };
            new TypeMainSetBLL().Add(m);
            var c = new TypeChildSetDTO { LBName = "洗护" + tag, TypeID_Main = m.lbCode };
            new TypeChildSetBLL().Add(c);
            var list = new SrvItemListBLL();
            // The main category has exactly one sub-category, and that sub-category's ID is the
            // TypeID of every item below.
            string lbid = list.GetLbTree().Single(n => n.Text == "项目" + tag).Childrens[0].ID;

            var set = new SrvItemSetBLL();
            string firstId = null;
            for (int i = 1; i <= 3; i++)
            {
                // BM is left empty so that a code is generated; Price is passed as a string.
                var dto = new SrvItemSetDTO { BM = "", SrvName = "洗发" + tag + i, PinYin = "XF", Price = "30", Des = "", TypeID = lbid, IsDiscount = "1", IsPoint = "0" };
                var r = set.Add(dto);
                Assert.True(r.Item1, r.Item2);
                // On success Item2 carries the new item's ID. On failure it carries the message
                // shown by the assertion above.
                if (firstId == null) firstId = r.Item2;
            }
            Assert.False(set.Add(new SrvItemSetDTO { BM = "", SrvName = "洗发" + tag + 1, Price = "1", TypeID = lbid }).Item1);

            var edit = set.GetInfo(firstId);
            Assert.Equal("洗发" + tag + 1, edit.SrvName);
            Assert.Equal("0", edit.IsPoint);
            edit.SrvName = "焗油" + tag;
            edit.Price = "88.50";
            Assert.True(set.Update(edit).Item1);
            // The price string "88.50" comes back as the decimal DJ 88.50m.
            Assert.Equal(88.50m, set.GetInfo(firstId).DJ);
            // The edited item's generated BM is reused here, so this add fails on the repeated
            // code rather than on the name.
            Assert.False(set.Add(new SrvItemSetDTO { BM = edit.BM, SrvName = "另一个" + tag, Price = "1", TypeID = lbid }).Item1);

            // With a page size of 2 over 3 items, RowCount gives the total of 3, page 1 holds 2
            // rows and page 2 holds 1.
            var page1 = list.GetSrvList(new SrvItemListQryArg(lbid), 1, 2);
            Assert.Equal(3, page1.RowCount);
            Assert.Equal(2, page1.Data.Count);
            Assert.Equal("洗护" + tag, page1.Data[0].SRVLBMC);
            Assert.Single(list.GetSrvList(new SrvItemListQryArg(lbid), 2, 2).Data);
            var found = list.GetSrvList(new SrvItemListQryArg(lbid) { QryTypeCode = "2", QryValue = "焗油" }, 1, 10);
            Assert.Equal(firstId, found.Data.Single().ID);
            string mainId = list.GetLbTree().Single(n => n.Text == "项目" + tag).ID;
            // Querying by the main category's ID also counts the items of its sub-categories.
            Assert.Equal(3, list.GetSrvList(new SrvItemListQryArg(mainId), 1, 10).RowCount);

            Assert.False(list.IsDeleteableLb(lbid));
            Assert.True(list.DeleteSrv(firstId));
            Assert.Equal(2, list.GetSrvList(new SrvItemListQryArg(lbid), 1, 10).RowCount);
            // After the logical delete, GetInfo returns null; RestoreSrv then brings the count
            // back to 3.
            Assert.Null(set.GetInfo(firstId));
            Assert.True(list.RestoreSrv(firstId));
            Assert.Equal(3, list.GetSrvList(new SrvItemListQryArg(lbid), 1, 10).RowCount);
        }
    }
}
