/*
 * Exercises a card type's per-item discounts, counted service items and top-up gifts against the
 * shared test database. Most tests fill a hand-written view stub, call a presenter's Add, Update,
 * Get or Delete, then read back the properties the presenter filled. Rows a test needs are seeded
 * with raw SQL through Execute. Card and item keys are made fresh per run, so list reads that
 * expect a single row don't pick up rows from earlier runs. A few tests skip the presenters to
 * call a DAL class directly, or open a WinForms form and reach its private members by reflection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using QualeTra.Base;
using WelteLor.DTO;
using WelteLor.DTO.BaseInfo;
using WelteLor.Presenter.BaseInfo;
using Xunit;

namespace QualeTra.Tests
{
    /// <summary>
    /// A card type's per-item discounts, counted service items and top-up gifts, through the
    /// presenters that the discount, count and gift forms of the card-type list use.
    /// </summary>
    [Collection("Database")]
    public class CardTypeItemsTests : IClassFixture<DatabaseFixture>
    {
        /// <summary>
        /// Opens a connection for one statement and disposes it afterwards. The SQL is built by
        /// concatenation, so callers splice in only fixed literals or generated Guid and number
        /// strings.
        /// </summary>
        private static void Execute(string sql)
        {
            using (var service = new SqlConnectionService())
            {
                service.CreateCommand(sql, service.OpenSqlDbConnection()).ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Stub for the discount list. Tests put the card type ID into ItemID and read Discounts
        /// after GetList.
        /// </summary>
        private class DiscountList : IDiscountListView
        {
            public string ItemID { get; set; }
            public string ItemTypeCode { get; set; }
            public List<DiscountListDTO> Discounts { get; set; }
        }

        /// <summary>
        /// Serves as the input to Add and Update, and as the target GetItems and GetDiscountInfo
        /// write into (Items, CardTypeID, ItemID).
        /// </summary>
        private class DiscountSet : IDiscountSetView
        {
            public string CardTypeID { get; set; }
            public string DiscountValue { get; set; }
            public string DiscountType { get; set; }
            public string PointType { get; set; }
            public string PointValue { get; set; }
            public string ItemID { get; set; }
            public IList<ILookupDTO> Cards { get; set; }
            public IList<ILookupDTO> Items { get; set; }
            public string DiscountID { get; set; }
            public string ItemType { get; set; }
        }

        private class CountList : ICountListView
        {
            public string CardTypeID { get; set; }
            public List<CountListDTO> Counts { get; set; }
        }

        /// <summary>
        /// Unlimited is "0" or "1"; a count saved with "1" is listed with 不限 as its times.
        /// </summary>
        private class CountSet : ICountSetView
        {
            public string Unlimited { get; set; }
            public string Times { get; set; }
            public string Price { get; set; }
            public string SrvName { get; set; }
            public string SrvID { get; set; }
            public string CountID { get; set; }
            public string CardTypeID { get; set; }
            public IList<ILookupDTO> SrvItems { get; set; }
        }

        private class DonateList : IDonateListView
        {
            public string CardID { get; set; }
            public IList<DonateListDTO> Donates { get; set; }
        }

        /// <summary>
        /// DonateType is "金额" for a fixed amount or "比例" for a ratio, and a ratio above 100 is
        /// refused.
        /// </summary>
        private class DonateSet : IDonateSetView
        {
            public string AddMoney { get; set; }
            public string DonateMoney { get; set; }
            public string DonateType { get; set; }
            public string DonateID { get; set; }
            public string CardID { get; set; }
        }

        // A discount is added for a service category of a card type and listed with the item's
        // name; the same item again is refused, and a deleted discount leaves the list.
        [Fact]
        public void DiscountAddedForAnItemListedAndRepeatRefused()
        {
            // Eight hex characters from a new Guid make a card type ID no earlier run used, so
            // Single() on its discounts sees only this test's row.
            string card = "ZK-" + Guid.NewGuid().ToString("N").Substring(0, 8);
            // A six-digit number used unquoted as the numeric id of Base_MainType, and as the item
            // value the presenter lists.
            string item = new Random().Next(100000, 999999).ToString();
            Execute("INSERT INTO Base_MainType (id, lb, label, typeCode) VALUES (" + item + ", '" + card + "', '美发类', '1')");

            DiscountSet set = new DiscountSet { CardTypeID = card, ItemID = item, DiscountType = "D", DiscountValue = "85", PointType = "P", PointValue = "100" };
            DiscountSetPresenter sp = new DiscountSetPresenter(set);
            sp.GetItems();
            // The empty value is the all-stores entry, which ItemID = "" selects further down.
            Assert.Contains(set.Items, o => o.Value == "" && o.Text == "全部门店");
            Assert.Contains(set.Items, o => o.Value == item && o.Text == "美发类");
            // The first add for this card and item succeeds; the identical second one is refused
            // as a repeat.
            Assert.True(sp.Add().Item1);
            Assert.False(sp.Add().Item1);
            set.DiscountValue = "120";
            set.ItemID = "";
            // The value over 100 and the switch to the all-stores item are changed together, so
            // this refusal does not tell which of the two rules rejected it.
            Assert.False(sp.Add().Item1);

            DiscountList list = new DiscountList { ItemID = card, ItemTypeCode = "" };
            DiscountListPresenter lp = new DiscountListPresenter(list);
            lp.GetList();
            // Single() also proves that none of the refused adds stored a row.
            DiscountListDTO row = list.Discounts.Single();
            Assert.Equal("美发类", row.KM);
            // ZK is compared as a decimal because the stored text may carry decimals, for example
            // "85.00".
            Assert.Equal(85m, decimal.Parse(row.ZK));

            // Only the ID is set here; GetDiscountInfo loads the card type, item and values into
            // the view.
            DiscountSet edit = new DiscountSet { DiscountID = row.ID };
            DiscountSetPresenter ep = new DiscountSetPresenter(edit);
            ep.GetDiscountInfo();
            Assert.Equal(card, edit.CardTypeID);
            Assert.Equal(item, edit.ItemID);
            edit.DiscountValue = "80";
            Assert.True(ep.Update().Item1);
            // The list is not refreshed by Update, so GetList is called again before reading.
            lp.GetList();
            Assert.Equal(80m, decimal.Parse(list.Discounts.Single().ZK));

            Assert.True(lp.Delete(new List<string> { row.ID }));
            lp.GetList();
            Assert.Empty(list.Discounts);
        }

        // A discount rule deleted logically is the one whose ID is given (the row with ID 1 was
        // marked instead, and the rule stayed active).
        [Fact]
        public void DiscountDeletedLogicallyIsTheOneGiven()
        {
            // Two active rules are seeded, one of them with ID '1'. Only the rule whose ID is
            // given may become marked.
            Execute("INSERT INTO Base_Card_Zk (ID, CardTypeID, ItemType, ItemID, DeleteTag) VALUES ('1', 'ZD-a', '1', '', 0), ('ZD-del', 'ZD-b', '1', '', 0)");
            new WelteLor.DAL.Base_Card_ZkDAL().DeleteIsDel("ZD-del");
            using (var service = new SqlConnectionService())
            {
                // GROUP_CONCAT joins the IDs of the marked rows among the two, so the result is
                // exactly "ZD-del" only when rule '1' stayed unmarked.
                Assert.Equal("ZD-del", service.CreateCommand("SELECT GROUP_CONCAT(ID) FROM Base_Card_Zk WHERE ID IN ('1', 'ZD-del') AND DeleteTag = 1", service.OpenSqlDbConnection()).ExecuteScalar());
            }
        }

        // A stored discount opened for editing: leaving the discount box keeps the stored 积分值
        // (100.00, a whole number), a 积分值 of 12.5 is refused, and the save takes the new discount.
        [Fact]
        public void DiscountEditedKeepsItsWholePointValue()
        {
            string card = "ZE-" + Guid.NewGuid().ToString("N").Substring(0, 8);
            // The card row's name matches the "白金卡" passed to the form below.
            Execute("INSERT INTO Base_Card (CardID, Name) VALUES ('" + card + "', '白金卡')");
            // ItemID "" makes this discount apply to all items of the card type.
            DiscountSet set = new DiscountSet { CardTypeID = card, ItemID = "", DiscountType = "D", DiscountValue = "85", PointType = "P", PointValue = "100" };
            Assert.True(new DiscountSetPresenter(set).Add().Item1);
            DiscountList list = new DiscountList { ItemID = card, ItemTypeCode = "" };
            DiscountListPresenter lp = new DiscountListPresenter(list);
            lp.GetList();
            string id = list.Discounts.Single().ID;

            // Closes a message box the form may show, so a refusal fails the test instead of hanging it.
            var closer = new System.Windows.Forms.Timer { Interval = 300 };
            // Every 300 ms, closes any modal form. The open forms are copied with ToList first,
            // because closing one changes Application.OpenForms during the loop.
            closer.Tick += (s, e) => { foreach (var f in System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f.Modal).ToList()) f.Close(); };
            closer.Start();
            // UPDATE mode with the discount ID makes the form load the stored rule.
            using (var form = new QualeTra.Forms.DiscountSetForm(WelteLor.Common.EditTypeEnum.UPDATE, "", "", "白金卡", id))
            {
                form.Show();
                var flags = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
                var discount = (System.Windows.Forms.TextBox)form.GetType().GetField("tbDiscount", flags).GetValue(form);
                // The stored 100 may read back as "100.00", hence the decimal comparison.
                Assert.Equal(100m, decimal.Parse(form.PointValue));
                discount.Text = "80";
                var leave = new System.ComponentModel.CancelEventArgs();
                // The Validating handler is called directly. Cancel left false means the form
                // accepted leaving the box with 80.
                form.GetType().GetMethod("tbDiscount_Validating", flags).Invoke(form, new object[] { discount, leave });
                Assert.False(leave.Cancel);
                Assert.Equal(100m, decimal.Parse(form.PointValue));
                // 12.5 is not a whole number. The form refuses the save and empties the box, which
                // the next assertion checks.
                form.PointValue = "12.5";
                form.GetType().GetMethod("AddOrUpdate", flags).Invoke(form, null);
                Assert.Equal("", form.PointValue);
                form.PointValue = "100";
                // The save with 100 writes the discount of 80 typed earlier; the list read
                // afterwards confirms it.
                form.GetType().GetMethod("AddOrUpdate", flags).Invoke(form, null);
            }
            // Stopped only after the form is disposed, so a box raised while closing is still
            // answered.
            closer.Stop();
            lp.GetList();
            Assert.Equal(80m, decimal.Parse(list.Discounts.Single().ZK));
        }

        // A counted service item is added to a card type, refused when the service is repeated,
        // listed with its times, and deleted.
        [Fact]
        public void CountItemAddedRefusedWhenRepeatedAndListed()
        {
            string card = "JC-" + Guid.NewGuid().ToString("N").Substring(0, 8);
            // The service's ID and code both equal the card string, so its entry can be found
            // among the lookup values.
            Execute("INSERT INTO Base_Fw (ID, BM, MC) VALUES ('" + card + "', '" + card + "', '洗剪吹')");

            CountSet set = new CountSet { CardTypeID = card, Times = "10", Price = "300", Unlimited = "0", SrvName = "" };
            CountSetPresenter sp = new CountSetPresenter(set);
            sp.GetSrvItems();
            // Single() fails if GetSrvItems lists the seeded service more or fewer than once.
            set.SrvID = set.SrvItems.Single(o => o.Value == card).Value;
            Assert.True(sp.Add().Item1);
            Assert.False(sp.Add().Item1);
            set.SrvID = "";
            // An empty service is refused as well.
            Assert.False(sp.Add().Item1);

            CountList list = new CountList { CardTypeID = card };
            CountListPresenter lp = new CountListPresenter(list);
            lp.GetCountList();
            CountListDTO row = list.Counts.Single();
            Assert.Equal("洗剪吹", row.XM);
            // YC holds the times as text.
            Assert.Equal("10", row.YC);

            CountSet edit = new CountSet { CountID = row.ID, CardTypeID = card };
            CountSetPresenter ep = new CountSetPresenter(edit);
            ep.GetCountInfo();
            Assert.Equal(card, edit.SrvID);
            edit.Unlimited = "1";
            Assert.True(ep.Update().Item1);
            lp.GetCountList();
            Assert.Equal("不限", list.Counts.Single().YC);

            Assert.True(lp.Delete(new List<string> { row.ID }));
            // No GetCountList follows the delete, so Delete must refresh Counts itself for this to
            // hold.
            Assert.Empty(list.Counts);
        }

        // A top-up gift is added for a card type and listed with the user who saved it; the same
        // top-up amount again is refused, and a ratio over 100 is refused.
        [Fact]
        public void GiftAddedListedAndRepeatedAmountRefused()
        {
            // LoginUserInfo is static, so it must be set before Add for the gift to record u-gift
            // as its Operator.
            WelteLor.DAL.LoginUserInfo.UserID = "u-gift";
            string card = "ZS-" + Guid.NewGuid().ToString("N").Substring(0, 8);
            // The card type is not seeded; gifts are stored against whatever ID is given.
            DonateSet set = new DonateSet { CardID = card, AddMoney = "1000", DonateMoney = "200", DonateType = "金额" };
            DonateSetPresenter sp = new DonateSetPresenter(set);
            Assert.True(sp.Add().Item1);
            Assert.False(sp.Add().Item1);
            set.AddMoney = "500";
            set.DonateType = "比例";
            set.DonateMoney = "150";
            // A 比例 gift of 150 is over 100 and refused. 10 on the new amount of 500 is then
            // accepted.
            Assert.False(sp.Add().Item1);
            set.DonateMoney = "10";
            Assert.True(sp.Add().Item1);

            DonateList list = new DonateList { CardID = card };
            DonateListPresenter lp = new DonateListPresenter(list);
            lp.GetDonates();
            // The gifts come back in ascending top-up amount, so index 1 is the 1000 gift of type
            // 金额.
            Assert.Equal(new[] { 500m, 1000m }, list.Donates.Select(o => o.SaveMoney).ToArray());
            DonateListDTO gift = list.Donates[1];
            Assert.Equal(200m, decimal.Parse(gift.ZSM));
            Assert.Equal("金额", gift.ZSTYPE);
            Assert.Equal("u-gift", gift.Operator);

            DonateSet edit = new DonateSet { DonateID = gift.ID, CardID = card };
            DonateSetPresenter ep = new DonateSetPresenter(edit);
            ep.GetDonateInfo();
            Assert.Equal(1000m, decimal.Parse(edit.AddMoney));
            edit.DonateMoney = "300";
            Assert.True(ep.Update().Item1);
            edit.AddMoney = "500";
            // 500 is already this card type's other gift amount, so the update is refused as a
            // repeat.
            Assert.False(ep.Update().Item1);

            Assert.True(lp.Delete(new List<string> { gift.ID }));
            lp.GetDonates();
            // Only the 500 gift is left.
            Assert.Single(list.Donates);
        }

        // A gift whose lines were changed reads back with its current lines only; the lines the
        // change replaced are not listed beside them.
        [Fact]
        public void GiftReadsBackOnlyItsCurrentLines()
        {
            // Goods the gift lines refer to through ProID.
            Execute("INSERT INTO Goods (ID, Name, ItemType) VALUES ('G-zs1', '洗发水', '0'), ('G-zs2', '护发素', '0')");
            var dal = new WelteLor.DAL.Base_Card_ZsDAL();
            var dto = new DonateSetDTO { ID = "ZS-lines", CardTypeID = "K-zs", SaveMoney = 300, ModifyDate = DateTime.Now, Remark = "" };
            dto.List.Add(new DonateListDTO { ZsID = dto.ID, ProID = "G-zs1", ProQty = 1, Remark = "", ModifyDate = DateTime.Now });
            Assert.True(dal.Add(dto));
            // The line list is replaced wholesale before Update, so only G-zs2 should read back.
            dto.List = new List<DonateListDTO> { new DonateListDTO { ZsID = dto.ID, ProID = "G-zs2", ProQty = 2, Remark = "", ModifyDate = DateTime.Now } };
            Assert.True(dal.Update(dto));
            Assert.Equal(new[] { "G-zs2" }, dal.GetDonateInfo(dto.ID).List.Select(l => l.ProID).ToArray());
        }

        // A top-up amount one card type has set is still free for another card type.
        [Fact]
        public void GiftAmountOfOneCardTypeIsFreeForAnother()
        {
            var dal = new WelteLor.DAL.Base_Card_ZsDAL();
            Assert.True(dal.Add(new DonateSetDTO { ID = "ZS-rep", CardTypeID = "K-rep1", SaveMoney = 700, ModifyDate = DateTime.Now, Remark = "" }));
            // IsNonRepeate returns false when the amount is already used by that card type, and
            // true for a different card type.
            Assert.False(dal.IsNonRepeate(700, "K-rep1"));
            Assert.True(dal.IsNonRepeate(700, "K-rep2"));
        }
    }
}
