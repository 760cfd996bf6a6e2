/*
 * The products a branch carries: Base_Cp_Ufd (ID, ProID, Ufd, FKCSX = stock upper limit, FKCXX =
 * lower limit, FJG = the branch's price), one row per product (Base_Cp) and branch
 * (Base_Branch.ufd). Adding copies the product's own limits and skips pairs that exist; the
 * invalid rows are those whose branch is gone or whose product is deleted. A branch's stock is the
 * StkFin rows of warehouse STKID = its ufd (the code of its own warehouse in Repository) and of its
 * other warehouses (Repository rows whose DepartmentID is its ufd) (Stkin - Stkout, rows not
 * deleted); clearing it marks those rows deleted, and setting it writes one StkFin row of the
 * difference. The price is the product's (Base_Cp.FJG) until the branch sets its own.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Dapper;
using WelteLor.DTO.Branch;

namespace WelteLor.DAL
{
    /// <summary>
    /// 门店铺货商品
    /// </summary>
    public class Base_Cp_UfdDAL : BaseDAL, IBase_Cp_UfdDAL, IDeleteEnable
    {
        private const string InsertPair = @"INSERT INTO Base_Cp_Ufd (ID, ProID, Ufd, FKCSX, FKCXX)
            SELECT NEWID(), c.ID, @ufd, c.FKCSX, c.FKCXX FROM Base_Cp c
            WHERE c.DeleteTag = '0' {0} AND NOT EXISTS (SELECT 1 FROM Base_Cp_Ufd u WHERE u.ProID = c.ID AND u.Ufd = @ufd)";

        protected override string TableName
        {
            get { return "Base_Cp_Ufd"; }
        }

        /// <summary>
        /// 删除门店已不存在或商品已删除的铺货
        /// </summary>
        public void DeleteInvalidData()
        {
            conn.Execute(@"DELETE FROM Base_Cp_Ufd WHERE Ufd NOT IN (SELECT ufd FROM Base_Branch)
                OR NOT EXISTS (SELECT 1 FROM Base_Cp c WHERE c.ID = Base_Cp_Ufd.ProID AND c.DeleteTag = '0')");
        }

        /// <summary>
        /// 把选中的商品铺到各门店(已有的跳过)
        /// </summary>
        public void AddSomeCpsToUFDs(List<string> cpIDs, List<string> ufds)
        {
            if (cpIDs == null || cpIDs.Count == 0) return;
            AddToUfds(ufds, string.Format(InsertPair, "AND c.ID IN @ids"), cpIDs.ToArray());
        }

        /// <summary>
        /// 把全部未删除商品铺到各门店(已有的跳过)
        /// </summary>
        public void AddAllCpsToUFDs(List<string> ufds)
        {
            AddToUfds(ufds, string.Format(InsertPair, ""), null);
        }

        private void AddToUfds(List<string> ufds, string sql, string[] ids)
        {
            if (ufds == null || ufds.Count == 0) return;
            using (IDbTransaction trans = conn.BeginTransaction())
            {
                foreach (string ufd in ufds)
                    conn.Execute(sql, new { ufd, ids }, trans);
                trans.Commit();
            }
        }

        /// <summary>
        /// 铺货信息：价格、门店库存及上下限
        /// </summary>
        public BranchProductSetDTO GetProInfo(string id)
        {
            DataRow r = DB.Select(@"SELECT u.ID, ISNULL(u.FJG, c.FJG) AS FJG,
                    ISNULL((SELECT SUM(s.Stkin - s.Stkout) FROM StkFin s WHERE s.ProID = u.ProID AND ISNULL(s.DeleteTag,'0') = '0'
                        AND (s.STKID = u.Ufd OR s.STKID IN (SELECT r.StkID FROM Repository r WHERE r.DepartmentID = u.Ufd))), 0) AS QTY,
                    u.FKCSX, u.FKCXX
                FROM Base_Cp_Ufd u INNER JOIN Base_Cp c ON c.ID = u.ProID WHERE u.ID = @ID", "@ID", id).Rows.Cast<DataRow>().FirstOrDefault();
            if (r == null) return null;
            return new BranchProductSetDTO
            {
                ID = Text(r["ID"]), Price = Text(r["FJG"]), InventoryCount = Text(r["QTY"]),
                InventoryMax = Text(r["FKCSX"]), InventoryMin = Text(r["FKCXX"])
            };
        }

        /// <summary>
        /// 修改铺货的价格、库存上下限；库存数量与现有不同时记一笔差额
        /// </summary>
        public bool Update(BranchProductSetDTO dto)
        {
            return DALQuery.InTrans(conn, null, t =>
            {
                bool ok = t.Connection.Execute("UPDATE Base_Cp_Ufd SET FJG = @price, FKCSX = @max, FKCXX = @min WHERE ID = @ID",
                    new { price = Number(dto.Price), max = Number(dto.InventoryMax), min = Number(dto.InventoryMin), dto.ID }, t) > 0;
                decimal? qty = Number(dto.InventoryCount);
                if (ok && qty.HasValue)
                {
                    decimal diff = qty.Value - t.Connection.ExecuteScalar<decimal>(@"SELECT ISNULL(SUM(s.Stkin - s.Stkout), 0) FROM StkFin s
                        INNER JOIN Base_Cp_Ufd u ON s.ProID = u.ProID AND s.STKID = u.Ufd WHERE u.ID = @ID AND ISNULL(s.DeleteTag,'0') = '0'", new { dto.ID }, t);
                    if (diff != 0)
                        t.Connection.Execute("INSERT INTO StkFin (ProID, STKID, Stkin, Stkout, DeleteTag) SELECT ProID, Ufd, @stkin, @stkout, 0 FROM Base_Cp_Ufd WHERE ID = @ID",
                            new { stkin = diff > 0 ? diff : 0, stkout = diff < 0 ? -diff : 0, dto.ID }, t);
                }
                return ok;
            });
        }

        /// <summary>
        /// 门店库存清零(该门店仓库的库存记录标记删除)
        /// </summary>
        public bool StockClear(string ufd)
        {
            conn.Execute(@"UPDATE StkFin SET DeleteTag = '1' WHERE ISNULL(DeleteTag,'0') = '0'
                AND (STKID = @ufd OR STKID IN (SELECT StkID FROM Repository WHERE DepartmentID = @ufd))", new { ufd });
            return true;
        }

        /// <summary>
        /// 商品在门店的库存上限、下限；未铺货时为 null
        /// </summary>
        public Tuple<string, string> GetInventroyInfo(string proID, string ufd)
        {
            DataRow r = DB.Select("SELECT FKCSX, FKCXX FROM Base_Cp_Ufd WHERE ProID = @ProID AND Ufd = @Ufd", "@ProID", proID, "@Ufd", ufd)
                .Rows.Cast<DataRow>().FirstOrDefault();
            return r == null ? null : Tuple.Create(Text(r["FKCSX"]), Text(r["FKCXX"]));
        }

        /// <summary>
        /// 修改商品在门店的库存上限、下限
        /// </summary>
        public bool UpdatInventory(string max, string min, string proID, string ufd)
        {
            return conn.Execute("UPDATE Base_Cp_Ufd SET FKCSX = @max, FKCXX = @min WHERE ProID = @proID AND Ufd = @ufd",
                new { max = Number(max), min = Number(min), proID, ufd }) > 0;
        }

        private static decimal? Number(string text)
        {
            decimal d;
            return decimal.TryParse(text, out d) ? d : (decimal?)null;
        }

        private static string Text(object value)
        {
            return value == DBNull.Value ? "" : Convert.ToString(value);
        }
    }
}
