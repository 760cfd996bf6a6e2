/*
 * The items of a membership package (特惠套餐) in Base_Thxm: ID (the item row), ThID (the package,
 * Base_Th.ID), ItemType ('0' product from Base_Cp, '1' service from Base_Fw, the codes Goods uses),
 * ItemID, Qty, Price and IsUnlimited (services only). Base_ThDAL reads and writes the same rows
 * through the SQL kept here.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Dapper;
using WelteLor.DTO.BaseInfo;

namespace WelteLor.DAL
{
    /// <summary>
    /// 特惠项目
    /// </summary>
    public class Base_ThxmDAL : BaseDAL, IBase_ThxmDAL
    {
        /// <summary>
        /// Holds the SQL and parameter building for package item rows in Base_Thxm, where products
        /// and services share one table and ItemType tells them apart. Each read query ends in an
        /// open "AND ", and each caller adds its own filter, either by package or by row ID. Both
        /// Row overloads give the DTO a MembershipItemID when it has none and return the same
        /// parameter shape, so a single insert and a single update statement serve both kinds.
        /// DeletExcept removes the rows of one type that a package no longer keeps, given the row
        /// IDs to keep, and it can run inside the caller's transaction.
        /// </summary>
        internal const string ProType = "0", SrvType = "1";
        /// <summary>
        /// The LEFT JOIN keeps an item whose product is gone from Base_Cp; such an item comes back
        /// with a null ProName.
        /// </summary>
        internal const string DonateSql = @"SELECT x.ThID AS MembershipID, x.ID AS MembershipItemID, x.ItemID AS ProID, x.Price AS ProPrice,
                x.Qty AS ProCount, c.NAME AS ProName FROM Base_Thxm x LEFT JOIN Base_Cp c ON c.ID=x.ItemID WHERE x.ItemType='0' AND ";
        /// <summary>
        /// A null IsUnlimited reads as 0. A service missing from Base_Fw still comes back, with a
        /// null SrvItemName.
        /// </summary>
        internal const string SrvSql = @"SELECT x.ThID AS MembershipID, x.ID AS MembershipItemID, x.ItemID AS SrvItemID, x.Qty AS Count,
                x.Price AS Price, f.MC AS SrvItemName, ISNULL(x.IsUnlimited,0) AS IsUnlimited FROM Base_Thxm x LEFT JOIN Base_Fw f ON f.ID=x.ItemID WHERE x.ItemType='1' AND ";
        internal const string InsertSql = @"INSERT INTO Base_Thxm (ID, ThID, ItemType, ItemID, Qty, Price, IsUnlimited)
                VALUES (@ID, @ThID, @ItemType, @ItemID, @Qty, @Price, @IsUnlimited)";
        /// <summary>
        /// ThID and ItemType are not set here, so an update never moves a row to another package or
        /// kind. Row still supplies them, but this text does not refer to them.
        /// </summary>
        private const string UpdateSql = "UPDATE Base_Thxm SET ItemID=@ItemID, Qty=@Qty, Price=@Price, IsUnlimited=@IsUnlimited WHERE ID=@ID";

        protected override string TableName
        {
            get { return "Base_Thxm"; }
        }

        /// <summary>
        /// 产品项目的参数；无行ID时生成
        /// </summary>
        internal static object Row(MembershipDonateSetDTO d)
        {
            // Writing the ID back into d lets the caller keep the key. An update given an empty ID
            // gets a fresh GUID, matches no row and returns false.
            if (string.IsNullOrEmpty(d.MembershipItemID)) d.MembershipItemID = Guid.NewGuid().ToString();
            return new { ID = d.MembershipItemID, ThID = d.MembershipID, ItemType = ProType, ItemID = d.ProID,
                Qty = DALQuery.Dec(d.ProCount), Price = DALQuery.Dec(d.ProPrice), IsUnlimited = 0 };
        }

        /// <summary>
        /// 服务项目的参数；无行ID时生成
        /// </summary>
        internal static object Row(MembershipSrvItemSetDTO s)
        {
            if (string.IsNullOrEmpty(s.MembershipItemID)) s.MembershipItemID = Guid.NewGuid().ToString();
            // IsUnlimited becomes 1 or 0 for services; the product overload always stores 0.
            return new { ID = s.MembershipItemID, ThID = s.MembershipID, ItemType = SrvType, ItemID = s.SrvItemID,
                Qty = DALQuery.Dec(s.Count), Price = DALQuery.Dec(s.Price), IsUnlimited = s.IsUnlimited ? 1 : 0 };
        }

        public List<MembershipDonateSetDTO> GetDonates(string packageID)
        {
            return conn.Query<MembershipDonateSetDTO>(DonateSql + "x.ThID=@packageID ORDER BY c.NAME", new { packageID }).ToList();
        }

        public MembershipDonateSetDTO GetDonateProInfo(string id)
        {
            return conn.Query<MembershipDonateSetDTO>(DonateSql + "x.ID=@id", new { id }).FirstOrDefault();
        }

        public MembershipSrvItemSetDTO GetSrvItemInfo(string id)
        {
            return conn.Query<MembershipSrvItemSetDTO>(SrvSql + "x.ID=@id", new { id }).FirstOrDefault();
        }

        public List<MembershipSrvItemSetDTO> GetSrvs(string packageID)
        {
            return conn.Query<MembershipSrvItemSetDTO>(SrvSql + "x.ThID=@packageID ORDER BY f.MC", new { packageID }).ToList();
        }

        /// <summary>
        /// 套餐中没有此项目时为 true
        /// </summary>
        public bool IsNonRepeat(string itemType, string itemID, string membershipID)
        {
            // Counts only within one package, so the same item can appear in other packages.
            return conn.ExecuteScalar<int>("SELECT COUNT(*) FROM Base_Thxm WHERE ThID=@membershipID AND ItemType=@itemType AND ItemID=@itemID",
                new { membershipID, itemType, itemID }) == 0;
        }

        public bool AddProduct(MembershipDonateSetDTO dto, IDbTransaction trans = null)
        {
            return trans.On(conn).Execute(InsertSql, Row(dto), trans) > 0;
        }

        public bool UpdateProduct(MembershipDonateSetDTO dto, IDbTransaction trans = null)
        {
            return trans.On(conn).Execute(UpdateSql, Row(dto), trans) > 0;
        }

        public bool AddSrvItem(MembershipSrvItemSetDTO dto, IDbTransaction trans = null)
        {
            return trans.On(conn).Execute(InsertSql, Row(dto), trans) > 0;
        }

        public bool UpdateSrvItem(MembershipSrvItemSetDTO dto, IDbTransaction trans = null)
        {
            return trans.On(conn).Execute(UpdateSql, Row(dto), trans) > 0;
        }

        /// <summary>
        /// 删除套餐中该类型的项目行，excpetItemIDs 中的行(Base_Thxm.ID)除外
        /// </summary>
        public bool DeletExcept(string packageID, string itemTypeCode, List<string> excpetItemIDs, IDbTransaction trans = null)
        {
            // A null or empty keep list deletes every row of that type in the package. The NOT IN
            // clause is added only when there are IDs to keep, and Dapper expands the @ids array
            // into one parameter per ID.
            bool except = excpetItemIDs != null && excpetItemIDs.Count > 0;
            trans.On(conn).Execute("DELETE FROM Base_Thxm WHERE ThID=@packageID AND ItemType=@itemTypeCode" + (except ? " AND ID NOT IN @ids" : ""),
                new { packageID, itemTypeCode, ids = except ? excpetItemIDs.ToArray() : new string[0] }, trans);
            // Returns true whether or not any row was deleted.
            return true;
        }
    }
}
