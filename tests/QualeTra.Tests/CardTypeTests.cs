/*
 * Card types go through their set presenter for add, load and update, and through their list
 * presenter for paged search, delete and restore. Each presenter is given a string-valued stub
 * view. The Card helper builds one valid input, so each refused add differs from it in a single
 * field. The remaining tests call Base_CardDAL.Add and CommBLL.FixStrByNum directly and read the
 * result back.
 */
using System.Collections.Generic;
using System.Linq;
using WelteLor.BLL;
using WelteLor.Common;
using WelteLor.DTO;
using WelteLor.DTO.BaseInfo;
using WelteLor.Presenter.BaseInfo;
using Xunit;

namespace QualeTra.Tests
{
    [Collection("Database")]
    public class CardTypeTests : IClassFixture<DatabaseFixture>
    {
        /// <summary>
        /// All inputs are strings; the presenter parses them and fixes amounts to two decimals.
        /// </summary>
        private class SetView : ICardTypeSetView
        {
            public IList<ILookupDTO> CardLBs { get; set; }
            public string ID { get; set; }
            public string CardTypeName { get; set; }
            public string CardLBSelected { get; set; }
            public string LimitTime { get; set; }
            public string Price { get; set; }
            public string LimitType { get; set; }
            public string CardCost { get; set; }
            public string SrvDiscount { get; set; }
            public string ProDiscount { get; set; }
            public string MinMoney { get; set; }
            public string SrvPointRate { get; set; }
            public string ProPointRate { get; set; }
            public string RegisterPoint { get; set; }
            public string AddMoneyPointRate { get; set; }
            public string UpdateValue { get; set; }
        }

        private class ListView : ICardTypeListView
        {
            public IList<ILookupDTO> CardLBs { get; set; }
            public IList<ILookupDTO> QryTypes { get; set; }
            public IDataForPage<CardTypeListDTO> Cards { get; set; }
            public bool ShowDel { get; set; }
            public string SelectedQryType { get; set; }
            public string SelectedValue { get; set; }
            public int PageSize { get; set; }
        }

        /// <summary>
        /// Category "00000002" is the one the list later shows as 储值卡. Only the name and the price
        /// vary between calls.
        /// </summary>
        private static SetView Card(string name, string price)
        {
            return new SetView { CardTypeName = name, CardLBSelected = "00000002", LimitTime = "12", LimitType = "月", Price = price, SrvDiscount = "90", ProDiscount = "95" };
        }

        // Card types are added through the set presenter (name required and not repeated, amounts
        // fixed to two decimals), listed by name a page at a time with their category's name,
        // edited, deleted and restored.
        [Fact]
        public void CardTypeAddedListedEditedDeletedAndRestored()
        {
            SetView first = Card("金卡", "1000");
            CardTypeSetPresenter sp = new CardTypeSetPresenter(first);
            sp.GetCardLBs();
            Assert.Contains(first.CardLBs, o => o.Value == "00000002");
            Assert.True(sp.Add().Item1);
            Assert.True(new CardTypeSetPresenter(Card("银卡", "500")).Add().Item1);
            // A repeated name, a price of "abc" and a blank name are each refused.
            Assert.False(new CardTypeSetPresenter(Card("金卡", "1")).Add().Item1);
            Assert.False(new CardTypeSetPresenter(Card("铜卡", "abc")).Add().Item1);
            Assert.False(new CardTypeSetPresenter(Card(" ", "1")).Add().Item1);

            // PageSize 1 with the keyword "卡", which both cards match. Page 2 still reports a
            // RowCount of 2 for the whole search.
            ListView list = new ListView { PageSize = 1, SelectedQryType = "查询名称", SelectedValue = "卡" };
            CardTypeListPresenter lp = new CardTypeListPresenter(list);
            lp.GetQryTypes();
            Assert.Contains(list.QryTypes, o => o.Text == "查询名称");
            lp.GetCards(2);
            Assert.Equal(2, list.Cards.RowCount);
            list.SelectedValue = "金";
            // "金" matches only 金卡; 钻石卡 does not exist until the rename below.
            lp.GetCards(1);
            CardTypeListDTO gold = list.Cards.Data.Single();
            Assert.Equal(1000m, decimal.Parse(gold.MZ));
            Assert.Equal("储值卡", gold.CardType);

            SetView edit = new SetView { ID = gold.ID };
            CardTypeSetPresenter ep = new CardTypeSetPresenter(edit);
            ep.GetCardInfo();
            Assert.Equal("金卡", edit.CardTypeName);
            Assert.Equal(90m, decimal.Parse(edit.SrvDiscount));
            edit.CardTypeName = "钻石卡";
            edit.Price = "2000";
            Assert.True(ep.Update().Item1);
            edit.CardTypeName = "银卡";
            // Renaming to the existing 银卡 is refused as a repeated name.
            Assert.False(ep.Update().Item1);

            list.SelectedValue = "钻石";
            lp.GetCards(1);
            Assert.Equal(2000m, decimal.Parse(list.Cards.Data.Single().MZ));

            // The delete is logical: with ShowDel the row comes back with ISDEL "1", and UnDelete
            // makes it visible again.
            Assert.True(lp.Delete(gold.ID));
            lp.GetCards(1);
            Assert.Empty(list.Cards.Data);
            list.ShowDel = true;
            lp.GetCards(1);
            Assert.Equal("1", list.Cards.Data.Single().ISDEL);
            Assert.True(lp.UnDelete(gold.ID));
            list.ShowDel = false;
            lp.GetCards(1);
            Assert.Single(list.Cards.Data);
        }

        // A card type added with its input user keeps that user in Inputman (the user went to
        // Checkman, and Inputman got the literal 'krt').
        [Fact]
        public void CardAddedKeepsItsInputUser()
        {
            // Add returns the new card's ID, which the query below looks up.
            string id = new WelteLor.DAL.Base_CardDAL().Add(new CardTypeSetDTO { NAME = "录入", InputMan = "u1" });
            using (var service = new QualeTra.Base.SqlConnectionService())
            {
                Assert.Equal("u1", service.CreateCommand("SELECT Inputman FROM Base_Card WHERE CardID = '" + id + "'", service.OpenSqlDbConnection()).ExecuteScalar());
            }
        }

        // Amounts typed as text are fixed to the asked decimals; anything else is refused.
        [Fact]
        public void FixStrByNumFixesNumbersAndRefusesText()
        {
            // 12.345 is rounded to 12.35, and " 7 " is trimmed and padded to 7.00. Item1 is false
            // for text that is not a number.
            Assert.Equal("12.35", CommBLL.FixStrByNum("12.345", 2).Item2);
            Assert.Equal("7.00", CommBLL.FixStrByNum(" 7 ", 2).Item2);
            Assert.False(CommBLL.FixStrByNum("1.2.3", 2).Item1);
        }
    }
}
