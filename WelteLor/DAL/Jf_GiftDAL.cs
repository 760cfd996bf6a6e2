/*
 * Points in the tables of the schema's "Income and points" section: gifts in JF_GIFT (ID, BM, NAME,
 * POINT, NOTE, DeleteTag), the members' points in Base_kh.POINT (a sale's also in jxc_dan.point),
 * redemptions in JF_GIFT_EXCHANGE, and the store's rules as SYS_STORE_CONFIG rows of section POINT
 * (SaleMoney, AddMoney; unset 1).
 * A redemption takes the points only where the member still has them, in the same transaction
 * that records it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using Dapper;
using WelteLor.DTO.PointManagement;

namespace WelteLor.DAL
{
    /// <summary>
    /// 积分礼品与兑换
    /// </summary>
    public class Jf_GiftDAL : BaseDAL, IJf_GiftDAL
    {
        /// <summary>
        /// The SECTION value under which GetRule and SaveRule read and write the rule rows. Each
        /// read and write also filters on Ufd, so each store keeps its own rules.
        /// </summary>
        private const string RuleSection = "POINT";

        protected override string TableName
        {
            get { return "JF_GIFT"; }
        }

        public List<GiftDTO> GetList(bool isShowDel)
        {
            return conn.Query<GiftDTO>("SELECT ID, BM, NAME, POINT, NOTE, DeleteTag AS ISDEL FROM JF_GIFT WHERE DeleteTag=0 OR @all=1 ORDER BY BM, NAME",
                new { all = isShowDel ? 1 : 0 }).ToList();
        }

        /// <summary>
        /// Looks the gift up by ID whether or not it is stopped, and returns null when no row has
        /// that ID.
        /// </summary>
        public GiftDTO GetInfo(string id)
        {
            return conn.Query<GiftDTO>("SELECT ID, BM, NAME, POINT, NOTE, DeleteTag AS ISDEL FROM JF_GIFT WHERE ID=@id", new { id }).FirstOrDefault();
        }

        /// <summary>
        /// When the caller leaves ID empty, a new GUID is written back into dto, so the caller can
        /// read the new ID afterwards. A new gift always starts with DeleteTag 0, and ModifyDate
        /// and Operator come from the base class rather than from dto.
        /// </summary>
        public bool Add(GiftDTO dto)
        {
            if (string.IsNullOrEmpty(dto.ID)) dto.ID = Guid.NewGuid().ToString();
            return conn.Execute(@"INSERT INTO JF_GIFT (ID, BM, NAME, POINT, NOTE, DeleteTag, ModifyDate, Operator)
                VALUES (@ID, @BM, @NAME, @POINT, @NOTE, 0, @ModifyDate, @Operator)",
                new { dto.ID, dto.BM, dto.NAME, dto.POINT, dto.NOTE, ModifyDate, Operator }) > 0;
        }

        /// <summary>
        /// DeleteTag is not written here, so a stopped gift stays stopped after an edit. Returns
        /// false when no row has dto.ID.
        /// </summary>
        public bool Update(GiftDTO dto)
        {
            return conn.Execute("UPDATE JF_GIFT SET BM=@BM, NAME=@NAME, POINT=@POINT, NOTE=@NOTE, ModifyDate=@ModifyDate, Operator=@Operator WHERE ID=@ID",
                new { dto.ID, dto.BM, dto.NAME, dto.POINT, dto.NOTE, ModifyDate, Operator }) > 0;
        }

        /// <summary>
        /// Both statements run on the caller's transaction, so they belong to the checkout's unit
        /// of work. The member's total is increased by point, while the bill's point column is set
        /// to point.
        /// </summary>
        public void AddSalePoint(string dno, string clientID, decimal point, IDbTransaction trans)
        {
            trans.Connection.Execute("UPDATE Base_kh SET POINT=POINT+@point WHERE ID=@clientID", new { point, clientID }, trans);
            trans.Connection.Execute("UPDATE jxc_dan SET point=@point WHERE dno=@dno", new { point, dno }, trans);
        }

        /// <summary>
        /// Gives the redemption a new GUID when dto.ID is empty, as Add does.
        /// </summary>
        public bool Exchange(GiftExchangeDTO dto)
        {
            if (string.IsNullOrEmpty(dto.ID)) dto.ID = Guid.NewGuid().ToString();
            return DALQuery.InTrans(conn, null, t =>
            {
                // The balance check and the deduction are one statement, so two redemptions cannot
                // take the same points. With POINT 100, TotalPoint 120 matches no row and the
                // method returns false with nothing recorded. With TotalPoint 80 the balance
                // becomes 20. A missing member also gives false.
                if (t.Connection.Execute("UPDATE Base_kh SET POINT=POINT-@TotalPoint WHERE ID=@ClientID AND POINT>=@TotalPoint",
                        new { dto.TotalPoint, dto.ClientID }, t) == 0)
                    return false;
                // Reads the balance inside the same transaction, after the deduction: 20 in the
                // example above. This value is stored both on dto and in the redemption row.
                dto.PointAfter = t.Connection.ExecuteScalar<decimal>("SELECT POINT FROM Base_kh WHERE ID=@ClientID", new { dto.ClientID }, t);
                // The dto and the inserted row get the same operation time.
                dto.OptTime = ModifyDate;
                // The store (Ufd) and the operator come from the base class, not from dto.
                t.Connection.Execute(@"INSERT INTO JF_GIFT_EXCHANGE (ID, ClientID, CardNo, MemberName, GiftID, GiftName, Qty, Point, TotalPoint,
                        PointAfter, NOTE, UFD, Operator, OptTime)
                    VALUES (@ID, @ClientID, @CardNo, @MemberName, @GiftID, @GiftName, @Qty, @Point, @TotalPoint, @PointAfter, @Note, @Ufd,
                        @Operator, @OptTime)",
                    new { dto.ID, dto.ClientID, dto.CardNo, dto.MemberName, dto.GiftID, dto.GiftName, dto.Qty, dto.Point, dto.TotalPoint,
                        dto.PointAfter, dto.Note, Ufd, Operator, dto.OptTime }, t);
                return true;
            });
        }

        /// <summary>
        /// Loads this store's POINT rows into a dictionary keyed by ITEM, ignoring case.
        /// ToDictionary throws if two rows have the same ITEM apart from case.
        /// </summary>
        public PointRuleDTO GetRule()
        {
            Dictionary<string, string> items = conn.Query("SELECT ITEM, ITEM_VALUE FROM SYS_STORE_CONFIG WHERE UFD=@Ufd AND SECTION=@RuleSection",
                    new { Ufd, RuleSection })
                .ToDictionary(r => (string)r.ITEM, r => (string)r.ITEM_VALUE, StringComparer.OrdinalIgnoreCase);
            return new PointRuleDTO { SaleMoney = RuleValue(items, "SaleMoney"), AddMoney = RuleValue(items, "AddMoney") };
        }

        /// <summary>
        /// An item with no row counts as 1. Text that does not parse as a number in the invariant
        /// culture gives null. For example, "0.5" gives 0.5, "abc" gives null, and no row at all
        /// gives 1.
        /// </summary>
        private static decimal? RuleValue(Dictionary<string, string> items, string item)
        {
            string text;
            decimal d;
            if (!items.TryGetValue(item, out text)) return 1m;
            return decimal.TryParse(text, NumberStyles.Number, CultureInfo.InvariantCulture, out d) ? d : (decimal?)null;
        }

        /// <summary>
        /// For each of the two items, the old row is deleted before the new one is inserted, so one
        /// row per item remains. Values are written in the invariant culture so RuleValue can parse
        /// them back. Both rules must be set: .Value on a null one throws.
        /// </summary>
        public bool SaveRule(PointRuleDTO dto)
        {
            return DALQuery.InTrans(conn, null, t =>
            {
                foreach (var item in new[] { Tuple.Create("SaleMoney", dto.SaleMoney), Tuple.Create("AddMoney", dto.AddMoney) })
                {
                    t.Connection.Execute("DELETE FROM SYS_STORE_CONFIG WHERE UFD=@Ufd AND SECTION=@RuleSection AND ITEM=@Item",
                        new { Ufd, RuleSection, Item = item.Item1 }, t);
                    t.Connection.Execute("INSERT INTO SYS_STORE_CONFIG (UFD, SECTION, ITEM, ITEM_VALUE) VALUES (@Ufd, @RuleSection, @Item, @Value)",
                        new { Ufd, RuleSection, Item = item.Item1, Value = item.Item2.Value.ToString(CultureInfo.InvariantCulture) }, t);
                }
                return true;
            });
        }
    }
}
