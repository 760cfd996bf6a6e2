/*
 * Membership packages (特惠套餐) in Base_Th: ID, TBM (code), NAME, TJG (package price), DeleteTag
 * '0'/'1', ModifyDate, Operator. A package's products and services are its Base_Thxm rows (see
 * Base_ThxmDAL); Add and Update write them with the package in one transaction, and Delete removes
 * the package outright with its items and its store links (Base_Th_Ufd). Logical delete and the
 * name check come from BaseDAL.
 */
using System;
using System.Data;
using System.Linq;
using Dapper;
using WelteLor.Common;
using WelteLor.DTO.BaseInfo;
using WelteLor.DTO.Branch;

namespace WelteLor.DAL
{
    /// <summary>
    /// 特惠套餐
    /// </summary>
    public class Base_ThDAL : BaseDAL, IBase_ThDAL
    {
        /// <summary>
        /// The table that the inherited members, such as the logical delete and the name check, act
        /// on.
        /// </summary>
        protected override string TableName
        {
            get { return "Base_Th"; }
        }

        public IDataForPage<BranchMembershipDTO> GetMembershipsForBranch(int pageNum, int pageSize)
        {
            // Lists live packages only. ID is repeated as ThID so these rows have the same shape
            // as the store list, where ID is the Base_Th_Ufd link.
            return DALQuery.Page<BranchMembershipDTO>(conn,
                "SELECT ID, ID AS ThID, TBM, NAME, TJG, DeleteTag AS DEL FROM Base_Th WHERE DeleteTag='0' ORDER BY TBM", null, pageNum, pageSize);
        }

        /// <summary>
        /// 分店的套餐；ID 为分店链接(Base_Th_Ufd)的ID
        /// </summary>
        public IDataForPage<BranchMembershipDTO> GetUFDMembershipsForBranch(string ufd, int pageNum, int pageSize)
        {
            // The INNER JOIN lists only packages linked to this store. There is no DeleteTag
            // filter, so a voided package still appears, with DEL '1'.
            return DALQuery.Page<BranchMembershipDTO>(conn, @"SELECT u.ID, t.ID AS ThID, t.TBM, t.NAME, t.TJG, t.DeleteTag AS DEL
                FROM Base_Th_Ufd u INNER JOIN Base_Th t ON t.ID=u.ThID WHERE u.Ufd=@ufd ORDER BY t.TBM", new { ufd }, pageNum, pageSize);
        }

        /// <summary>
        /// qryType 为 TBM 或 NAME 时按该列模糊查询，否则两列都查；qryValue 为空时不过滤
        /// </summary>
        public IDataForPage<MembershipListDTO> GetMemberships(int pageNum, int pageSize, bool isShowDel, string qryType, string qryValue)
        {
            // qryType is matched case-insensitively. Any other value, including null, searches
            // both columns. Example: "name" with "A" gives NAME LIKE '%A%'.
            string col = string.Equals(qryType, "TBM", StringComparison.OrdinalIgnoreCase) ? "TBM"
                : string.Equals(qryType, "NAME", StringComparison.OrdinalIgnoreCase) ? "NAME" : null;
            // With an empty qryValue there is no filter, and the @v parameter goes unused.
            string where = string.IsNullOrEmpty(qryValue) ? "" : col != null ? " AND " + col + " LIKE @v" : " AND (TBM LIKE @v OR NAME LIKE @v)";
            // The @all flag lets one statement either hide or include voided packages. RowNumber
            // counts the filtered rows in TBM order.
            return DALQuery.Page<MembershipListDTO>(conn, "SELECT ROW_NUMBER() OVER (ORDER BY TBM) AS RowNumber, ID, TBM, NAME, TJG, DeleteTag AS ISDEL FROM Base_Th WHERE (DeleteTag='0' OR @all=1)"
                + where + " ORDER BY TBM", new { all = isShowDel ? 1 : 0, v = "%" + qryValue + "%" }, pageNum, pageSize);
        }

        /// <summary>
        /// 新增套餐及其项目，返回套餐ID
        /// </summary>
        public string Add(MembershipSetDTO dto, IDbTransaction trans = null)
        {
            // The ID is fixed before the transaction, so SaveItems can stamp it onto every item
            // row.
            if (string.IsNullOrEmpty(dto.ID)) dto.ID = Guid.NewGuid().ToString();
            return DALQuery.InTrans(conn, trans, t =>
            {
                t.Connection.Execute(@"INSERT INTO Base_Th (ID, TBM, NAME, TJG, DeleteTag, ModifyDate, Operator)
                    VALUES (@ID, @BM, @MembershipName, @Price, '0', @ModifyDate, @Operator)", Header(dto), t);
                // The items go through the same transaction t as the header insert.
                SaveItems(dto, t);
                return dto.ID;
            });
        }

        /// <summary>
        /// 更新套餐；Donates 或 Srvs 不为 null 时以其替换该类项目
        /// </summary>
        public bool Update(MembershipSetDTO dto, IDbTransaction trans = null)
        {
            return DALQuery.InTrans(conn, trans, t =>
            {
                // rows counts only the header update. The items are still rewritten when no
                // package matched, and they do not affect the result.
                int rows = t.Connection.Execute(@"UPDATE Base_Th SET TBM=@BM, NAME=@MembershipName, TJG=@Price,
                    ModifyDate=@ModifyDate, Operator=@Operator WHERE ID=@ID", Header(dto), t);
                SaveItems(dto, t);
                return rows > 0;
            });
        }

        private object Header(MembershipSetDTO dto)
        {
            return new { dto.ID, dto.BM, dto.MembershipName, Price = DALQuery.Dec(dto.Price), ModifyDate, Operator };
        }

        private static void SaveItems(MembershipSetDTO dto, IDbTransaction t)
        {
            // Deleting before inserting keeps repeated saves from duplicating items. A non-null
            // but empty list deletes every item of that type; a null list leaves that type
            // untouched.
            const string clear = "DELETE FROM Base_Thxm WHERE ThID=@ID AND ItemType=@type";
            if (dto.Donates != null)
            {
                t.Connection.Execute(clear, new { dto.ID, type = Base_ThxmDAL.ProType }, t);
                foreach (MembershipDonateSetDTO d in dto.Donates)
                {
                    // Each item's MembershipID is overwritten with the package ID before insert,
                    // whatever value it held.
                    d.MembershipID = dto.ID;
                    t.Connection.Execute(Base_ThxmDAL.InsertSql, Base_ThxmDAL.Row(d), t);
                }
            }
            if (dto.Srvs != null)
            {
                t.Connection.Execute(clear, new { dto.ID, type = Base_ThxmDAL.SrvType }, t);
                foreach (MembershipSrvItemSetDTO s in dto.Srvs)
                {
                    s.MembershipID = dto.ID;
                    t.Connection.Execute(Base_ThxmDAL.InsertSql, Base_ThxmDAL.Row(s), t);
                }
            }
        }

        /// <summary>
        /// 套餐及其项目；无此套餐时为 null
        /// </summary>
        public MembershipSetDTO GetMembershipInfo(string id)
        {
            MembershipSetDTO dto = conn.Query<MembershipSetDTO>(
                "SELECT ID, TBM AS BM, NAME AS MembershipName, TJG AS Price FROM Base_Th WHERE ID=@id", new { id }).FirstOrDefault();
            if (dto == null) return null;
            // DonateSql and SrvSql are completed by appending the ThID condition. Gifts are
            // ordered by product name and services by f.MC. Both lists are always non-null for a
            // package that exists.
            dto.Donates = conn.Query<MembershipDonateSetDTO>(Base_ThxmDAL.DonateSql + "x.ThID=@id ORDER BY c.NAME", new { id }).ToList();
            dto.Srvs = conn.Query<MembershipSrvItemSetDTO>(Base_ThxmDAL.SrvSql + "x.ThID=@id ORDER BY f.MC", new { id }).ToList();
            return dto;
        }

        /// <summary>
        /// 彻底删除套餐，连同其项目和分店链接
        /// </summary>
        public override bool Delete(string id)
        {
            // Children are removed before the package row: items, then store links, then the
            // package. The result is true only when the Base_Th row itself existed. This override
            // replaces BaseDAL's Delete for packages.
            return DALQuery.InTrans(conn, null, t =>
            {
                t.Connection.Execute("DELETE FROM Base_Thxm WHERE ThID=@id", new { id }, t);
                t.Connection.Execute("DELETE FROM Base_Th_Ufd WHERE ThID=@id", new { id }, t);
                return t.Connection.Execute("DELETE FROM Base_Th WHERE ID=@id", new { id }, t) > 0;
            });
        }
    }
}
