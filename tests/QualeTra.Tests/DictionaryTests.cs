/*
 * Drives the dictionary presenters through two in-memory views. The set view carries the type,
 * name and ID for add, edit and load, and the list view receives the types, pages of entries and
 * the delete and restore callbacks. The single test is one sequence, and its later checks depend
 * on the entries added earlier.
 */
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
    public class DictionaryTests : IClassFixture<DatabaseFixture>
    {
        class SetView : IDictionarySetView
        {
            public string DictName { get; set; }
            public IList<ILookupDTO> DictTypes { get; set; }
            public string ID { get; set; } = "";
            public string DictTypeID { get; set; }
        }

        class ListView : IDictionaryListView
        {
            public IList<ILookupDTO> DictTypes { get; set; }
            public List<DictionaryListDTO> Dicts { get; set; }
            public IDataForPage<DictionaryListDTO> Page;
            /// <summary>
            /// The presenter hands each page through this setter, which keeps the whole page for
            /// TotalPage and its rows as Dicts.
            /// </summary>
            public IDataForPage<DictionaryListDTO> DataSource { set { Page = value; Dicts = value.Data; } }
            /// <summary>
            /// Count the success callbacks the presenter makes.
            /// </summary>
            public int Deleted, Restored;
            public void DeleteSuccess() { Deleted++; }
            public void UnDeleteSuccess() { Restored++; }
            public string KeyWord { get; set; }
            public int PageNum { get; set; } = 1;
            public int PageSize { get; set; } = 10;
        }

        /// <summary>
        /// An empty id adds a new entry; any other id updates that entry. Returns the presenter's
        /// result.
        /// </summary>
        static bool Save(string type, string name, string id = "")
        {
            var v = new SetView { DictTypeID = type, DictName = name, ID = id };
            return new DictionarySetPresenter(v).AddOrUpdate(id == "" ? EditTypeEnum.ADD : EditTypeEnum.UPDATE);
        }

        // The types are the seeded DictType rows plus the service units (DW); entries are added,
        // renamed, searched and paged within their type, a name repeats only across types, and a
        // deleted entry shows only with the deleted ones until it is restored.
        [Fact]
        public void TypesAddEditSearchPageDeleteAndRestore()
        {
            var list = new ListView { KeyWord = "" };
            var lp = new DictionaryListPresenter(list);
            lp.GetDictTypes();
            Assert.Contains(list.DictTypes, t => t.Value == "14" && t.Text == "支付方式");
            Assert.Contains(list.DictTypes, t => t.Value == "DW" && t.Text == "单位");

            Assert.True(Save("14", "现金"));
            Assert.True(Save("14", "微信"));
            Assert.True(Save("14", "刷卡"));
            Assert.True(Save("DW", "次"));
            // The same name is accepted in another type; only a repeat within type 14 is refused,
            // with a message containing 已存在.
            Assert.True(Save("DW", "现金"));
            var dup = new DictionarySetPresenter(new SetView { DictTypeID = "14", DictName = "现金", ID = "" });
            Assert.False(dup.AddOrUpdate(EditTypeEnum.ADD));
            Assert.Contains("已存在", dup.Message);

            lp.GetDicts("14", false);
            // Entries are listed in the order they were added.
            Assert.Equal(new[] { "现金", "微信", "刷卡" }, list.Dicts.Select(d => d.NAME));
            Assert.All(list.Dicts, d => Assert.Equal("支付方式", d.TYPENAME));
            // Three entries at two per page make two pages, and the second holds only 刷卡.
            list.PageSize = 2;
            list.PageNum = 2;
            lp.GetDicts("14", false);
            Assert.Equal(2, list.Page.TotalPage);
            Assert.Equal("刷卡", Assert.Single(list.Dicts).NAME);
            list.PageSize = 10;
            list.PageNum = 1;
            // The keyword matches only 微信, whose ID the edit below loads.
            list.KeyWord = "微";
            lp.GetDicts("14", false);
            string wx = Assert.Single(list.Dicts).ID;
            // The keyword is cleared so that later listings are not filtered.
            list.KeyWord = "";

            var edit = new SetView { DictTypeID = "14", ID = wx };
            var ep = new DictionarySetPresenter(edit);
            ep.GetInfo();
            Assert.Equal("微信", edit.DictName);
            edit.DictName = "微信支付";
            Assert.True(ep.AddOrUpdate(EditTypeEnum.UPDATE));
            // The renamed entry keeps its place in the order.
            Assert.Equal(new[] { "现金", "微信支付", "刷卡" }, ep.LoadDictionaryRetValue("14").Values);

            lp.GetDicts("DW", false);
            Assert.Equal(new[] { "次", "现金" }, list.Dicts.Select(d => d.NAME));
            string unit = list.Dicts[0].ID;
            // Delete flags the entry with ISDEL '1' instead of removing it, so the normal list
            // drops it but the list that includes deleted entries still shows it.
            Assert.True(lp.Delete("DW", unit));
            lp.GetDicts("DW", false);
            Assert.Equal("现金", Assert.Single(list.Dicts).NAME);
            lp.GetDicts("DW", true);
            Assert.Equal("1", list.Dicts.Single(d => d.ID == unit).ISDEL);
            Assert.True(lp.UnDelete("DW", unit));
            Assert.Equal(1, list.Deleted);
            Assert.Equal(1, list.Restored);
            lp.GetDicts("DW", false);
            // After the restore, both units are listed again.
            Assert.Equal(2, list.Dicts.Count);
        }
    }
}
