/*
 * Products in Base_Cp: ID, BM (code), NAME, FPY (first letters), DW (unit), JXC ('1' = kept in
 * stock), LB (category), FJJ (cost), FJG (price), FBZQ (guarantee period), YT (use), DZ (discount
 * allowed), JF (points allowed), DSM (description), FTM (bar code), FKCSX / FKCXX (stock upper and
 * lower limit), PIC (picture bytes), DeleteTag '0'/'1', ModifyDate, Operator. Stock is
 * SUM(Stkin-Stkout) of the product's live StkFin rows, as Base_Card_ZsDAL reads it; a product kept
 * in stock (JXC not '0') with a lower limit whose stock is below it is low on stock (库存预警, the
 * reminder badge). A store's own limits and price are in Base_Cp_Ufd (ID, ProID, Ufd, FKCSX, FKCXX,
 * FJG), its stock in the StkFin rows of its code. Logical delete comes from BaseDAL.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using Dapper;
using WelteLor.Common;
using WelteLor.DTO.BaseInfo;
using WelteLor.DTO.Branch;

namespace WelteLor.DAL
{
    /// <summary>
    /// 产品
    /// </summary>
    public class Base_CpDAL : BaseDAL, IBase_CpDAL
    {
        /// <summary>
        /// Correlated on the alias c, so any query that uses it must alias Base_Cp as c. It counts
        /// every warehouse (any STKID), unlike the per-store stock in UfdCols. A product with no
        /// live StkFin rows gets 0 rather than NULL.
        /// </summary>
        private const string Stock = "ISNULL((SELECT SUM(s.Stkin-s.Stkout) FROM StkFin s WHERE s.ProID=c.ID AND ISNULL(s.DeleteTag,'0')='0'),0)";
        /// <summary>
        /// A NULL JXC counts as kept in stock. A lower limit of 0 or NULL never matches. Example:
        /// FKCXX 10 and stock 4 match because 4 &lt; 10; FKCXX 0 with stock -5 does not match.
        /// </summary>
        private const string UnderMinimum = "ISNULL(c.JXC,'1')='1' AND ISNULL(c.FKCXX,0)>0 AND " + Stock + "<c.FKCXX";
        /// <summary>
        /// ISDEL is the product's own DeleteTag, and FKC is the stock summed over all warehouses,
        /// not one store's.
        /// </summary>
        private const string BranchCols = "c.BM, c.NAME, c.LB, c.FJG, c.DZ, c.JF, c.DeleteTag AS ISDEL, " + Stock + " AS FKC";

        /// <summary>
        /// The table that the members inherited from BaseDAL act on.
        /// </summary>
        protected override string TableName
        {
            get { return "Base_Cp"; }
        }

        public IDataForPage<BranchCenterProductDTO> GetCPsForBranch(string LBID, int pageNum, int pageSize)
        {
            // A null LBID becomes '', and @lb='' then lets every category through. CENTERPRODUCTID
            // repeats ID so these rows have the same shape as the store queries, where ID is the
            // Base_Cp_Ufd link. The LEFT JOIN keeps products without a category, whose LBName is
            // NULL. Prices and limits here are the center's.
            return DALQuery.Page<BranchCenterProductDTO>(conn, "SELECT c.ID, c.ID AS CENTERPRODUCTID, l.lbmc AS LBName, " + BranchCols + @", c.FKCSX, c.FKCXX
                FROM Base_Cp c LEFT JOIN base_lb l ON l.lbid=c.LB WHERE c.DeleteTag='0' AND (@lb='' OR c.LB=@lb) ORDER BY c.BM", new { lb = LBID ?? "" }, pageNum, pageSize);
        }

        /// <summary>
        /// 分店的产品；ID 为分店产品(Base_Cp_Ufd)的ID，价格、库存及上下限取分店的
        /// </summary>
        public IDataForPage<BranchCenterProductDTO> GetUFDCPsForBranch(string LBID, string ufd, int pageNum, int pageSize)
        {
            // The INNER JOIN lists only products the store has a Base_Cp_Ufd row for. There is no
            // DeleteTag filter, so a store link to a voided product still appears. UfdCols reads
            // @ufd, so ufd must be in the parameters.
            return DALQuery.Page<BranchCenterProductDTO>(conn, "SELECT u.ID, " + UfdCols + @"
                FROM Base_Cp_Ufd u INNER JOIN Base_Cp c ON c.ID=u.ProID LEFT JOIN base_lb l ON l.lbid=c.LB
                WHERE u.Ufd=@ufd AND (@lb='' OR c.LB=@lb) ORDER BY c.BM",
                new { lb = LBID ?? "", ufd }, pageNum, pageSize);
        }

        /// <summary>
        /// 总部的全部产品及其在分店的价格、库存及上下限；分店没有的 ID 为空、ISDEL 为 "1"
        /// </summary>
        public IDataForPage<BranchCenterProductDTO> GetCenterCPsForBranch(string LBID, string ufd, int pageNum, int pageSize)
        {
            // u.Ufd=@ufd sits in the join condition rather than WHERE, so products the store lacks
            // stay in the result with every u column NULL. That is how their price and limits fall
            // back to the center's.
            return DALQuery.Page<BranchCenterProductDTO>(conn, "SELECT ISNULL(u.ID, '') AS ID, " + UfdCols + @"
                FROM Base_Cp c LEFT JOIN Base_Cp_Ufd u ON u.ProID=c.ID AND u.Ufd=@ufd LEFT JOIN base_lb l ON l.lbid=c.LB
                WHERE c.DeleteTag='0' AND (@lb='' OR c.LB=@lb) ORDER BY c.BM",
                new { lb = LBID ?? "", ufd }, pageNum, pageSize);
        }

        /// <summary>
        /// 产品在分店(@ufd)的列：价格、库存(仓库为门店编号)、上下限(整数,窗体按整数读)；分店未铺货时 ISDEL 为 "1"
        /// </summary>
        private const string UfdCols = @"c.ID AS CENTERPRODUCTID, c.BM, c.NAME, c.LB, l.lbmc AS LBName, ISNULL(u.FJG, c.FJG) AS FJG, c.DZ, c.JF,
                ISNULL((SELECT SUM(s.Stkin-s.Stkout) FROM StkFin s WHERE s.ProID=c.ID AND s.STKID=@ufd AND ISNULL(s.DeleteTag,'0')='0'),0) AS FKC,
                CONVERT(INT, ISNULL(u.FKCSX, c.FKCSX)) AS FKCSX, CONVERT(INT, ISNULL(u.FKCXX, c.FKCXX)) AS FKCXX, CASE WHEN u.ID IS NULL THEN '1' ELSE '0' END AS ISDEL";

        /// <summary>
        /// 最大的数字编号加一，无产品时为 "1"
        /// </summary>
        public string GetBMAuto()
        {
            // Codes are compared as numbers, not text. Example: with codes "9" and "10", MAX gives
            // 10 and the result is "11".
            return ((conn.ExecuteScalar<int?>("SELECT MAX(CONVERT(INT,BM)) FROM Base_Cp") ?? 0) + 1).ToString();
        }

        public ProductItemDTO GetProInfoByID(string id)
        {
            // Column aliases map Base_Cp onto ProductItemDTO's property names. PIC is not selected
            // here. With no matching row, dto is null and the picture step is skipped.
            ProductItemDTO dto = conn.Query<ProductItemDTO>(@"SELECT ID, BM, NAME AS ProName, FPY AS PinYin, LB AS ProTypeID, DW AS UnitID,
                FJJ AS FirstCost, FJG AS Price, DZ AS IsDiscountCode, JF AS IsPointCode, FBZQ AS GuaranteePeriod, YT AS UsesCode,
                DSM AS Des, FKCSX AS InventoryMax, FKCXX AS InventoryMin FROM Base_Cp WHERE ID=@id", new { id }).FirstOrDefault();
            if (dto != null)
            {
                // A NULL or zero-length PIC leaves Picture unset. The MemoryStream is not disposed
                // because an Image made by Image.FromStream needs its stream to stay open while
                // the image is used.
                byte[] pic = conn.ExecuteScalar<byte[]>("SELECT PIC FROM Base_Cp WHERE ID=@id", new { id });
                if (pic != null && pic.Length > 0) dto.Picture = Image.FromStream(new MemoryStream(pic));
            }
            return dto;
        }

        /// <summary>
        /// -1 另一产品已有此编号或名称，0 不重复
        /// </summary>
        public int IsNameOrCodeNonRepeat(string code, string name, string id = "")
        {
            // With the default or a null id, ID<>'' compares against every product, which suits a
            // new product. When editing, the product's own row is excluded. Voided products count
            // too. Example: another product with the same NAME but a different BM gives COUNT 1,
            // so the result is -1.
            return conn.ExecuteScalar<int>("SELECT COUNT(*) FROM Base_Cp WHERE (BM=@code OR NAME=@name) AND ID<>@id",
                new { code, name, id = id ?? "" }) > 0 ? -1 : 0;
        }

        /// <summary>
        /// 新增产品，返回其ID
        /// </summary>
        public string Add(ProductItemDTO dto)
        {
            // A caller-supplied ID is kept. Otherwise the new GUID is written back into dto, which
            // is also how the caller learns it.
            if (string.IsNullOrEmpty(dto.ID)) dto.ID = Guid.NewGuid().ToString();
            // New products start live with DeleteTag '0'. JXC and FTM are not set by this insert.
            conn.Execute(@"INSERT INTO Base_Cp (ID, BM, NAME, FPY, LB, DW, FJJ, FJG, DZ, JF, FBZQ, YT, DSM, FKCSX, FKCXX, PIC, DeleteTag, ModifyDate, Operator)
                VALUES (@ID, @BM, @ProName, @PinYin, @ProTypeID, @UnitID, @FirstCost, @Price, @IsDiscountCode, @IsPointCode, @GuaranteePeriod,
                @UsesCode, @Des, @InventoryMax, @InventoryMin, @Pic, '0', @ModifyDate, @Operator)", Params(dto));
            return dto.ID;
        }

        public bool Update(ProductItemDTO dto)
        {
            // Every listed column is overwritten, PIC included, so a dto whose Picture is null
            // clears the stored picture. The result is true when at least one row had that ID.
            return conn.Execute(@"UPDATE Base_Cp SET BM=@BM, NAME=@ProName, FPY=@PinYin, LB=@ProTypeID, DW=@UnitID, FJJ=@FirstCost, FJG=@Price,
                DZ=@IsDiscountCode, JF=@IsPointCode, FBZQ=@GuaranteePeriod, YT=@UsesCode, DSM=@Des, FKCSX=@InventoryMax, FKCXX=@InventoryMin,
                PIC=@Pic, ModifyDate=@ModifyDate, Operator=@Operator WHERE ID=@ID", Params(dto)) > 0;
        }

        private object Params(ProductItemDTO d)
        {
            // The picture is re-encoded as PNG whatever format it was loaded from. A null Picture
            // gives a NULL PIC.
            byte[] pic = null;
            if (d.Picture != null)
                using (MemoryStream ms = new MemoryStream()) { d.Picture.Save(ms, ImageFormat.Png); pic = ms.ToArray(); }
            // ModifyDate and Operator are the inherited members, not fields of the dto.
            return new { d.ID, d.BM, d.ProName, d.PinYin, d.ProTypeID, d.UnitID, FirstCost = DALQuery.Dec(d.FirstCost), Price = DALQuery.Dec(d.Price),
                d.IsDiscountCode, d.IsPointCode, d.GuaranteePeriod, d.UsesCode, d.Des, InventoryMax = DALQuery.Dec(d.InventoryMax),
                InventoryMin = DALQuery.Dec(d.InventoryMin), Pic = pic, ModifyDate, Operator };
        }

        /// <summary>
        /// 产品列表的查询：LbID 类别，IsShowDel 含已作废，IsShowInventory 只列库存商品(JXC)，
        /// QryTypeCode 1 首拼音 2 编号(简码) 3 其他信息(名称、条码、说明)
        /// </summary>
        private static string ListSql(ProductListQryArg a, DynamicParameters p)
        {
            // The filters append to the SQL and to p in the same pass, so the caller must run the
            // SQL with that same p. WHERE 1=1 lets each filter start with AND.
            string sql = @"SELECT c.DeleteTag AS ISDEL, c.ID, c.BM, c.NAME, c.FPY, c.DW, c.JXC, c.LB, c.FJJ, c.FJG, c.FBZQ, c.YT, c.DZ, c.JF, c.DSM, c.FTM
                FROM Base_Cp c WHERE 1=1";
            if (!a.IsShowDel) sql += " AND c.DeleteTag='0'";
            // This matches only a JXC of exactly '1', so a NULL JXC is left out here even though
            // UnderMinimum treats NULL as '1'.
            if (a.IsShowInventory) sql += " AND c.JXC='1'";
            if (!string.IsNullOrEmpty(a.LbID)) { sql += " AND c.LB=@lb"; p.Add("lb", a.LbID); }
            if (!string.IsNullOrEmpty(a.QryValue))
            {
                // Any QryTypeCode other than 1–3 searches code, name and pinyin together. Example:
                // code "2" with value "01" becomes c.BM LIKE '%01%'.
                sql += a.QryTypeCode == "1" ? " AND c.FPY LIKE @v" : a.QryTypeCode == "2" ? " AND c.BM LIKE @v"
                    : a.QryTypeCode == "3" ? " AND (c.NAME LIKE @v OR c.FTM LIKE @v OR c.DSM LIKE @v)"
                    : " AND (c.BM LIKE @v OR c.NAME LIKE @v OR c.FPY LIKE @v)";
                p.Add("v", "%" + a.QryValue + "%");
            }
            return sql + " ORDER BY c.BM";
        }

        public IDataForPage<ProductListDTO> GetCPsForList(ProductListQryArg qryArg, int pageNum, int pageSize)
        {
            // A fresh DynamicParameters for each call, because ListSql adds to it.
            DynamicParameters p = new DynamicParameters();
            return DALQuery.Page<ProductListDTO>(conn, ListSql(qryArg, p), p, pageNum, pageSize);
        }

        public DataTable GetCPsForExcel(ProductListQryArg qryArg)
        {
            DynamicParameters p = new DynamicParameters();
            DataTable dt = new DataTable();
            // The same filters and order as the paged list, but every row. The DataTable's columns
            // carry the SELECT's names (ISDEL, BM, FJG…), not the DTO's property names.
            using (IDataReader reader = conn.ExecuteReader(ListSql(qryArg, p), p))
                dt.Load(reader);
            return dt;
        }

        /// <summary>
        /// 库存低于下限的产品数(库存预警的产品数)
        /// </summary>
        public int GetRemindCountInventory()
        {
            // This uses the same condition as GetRemindListInventory, so the badge count equals
            // that list's row count.
            return conn.ExecuteScalar<int>("SELECT COUNT(*) FROM Base_Cp c WHERE c.DeleteTag='0' AND " + UnderMinimum);
        }

        /// <summary>
        /// 库存预警:库存低于下限的产品,编码、名称、单位、下限、库存及缺少的数量
        /// </summary>
        public DataTable GetRemindListInventory()
        {
            // Stock is evaluated twice per row. QTY_LACK is the lower limit minus stock. Example:
            // FKCXX 10 and stock 4 give QTY 4 and QTY_LACK 6.
            return DB.Select("SELECT c.BM, c.NAME, c.DW, c.FKCXX, " + Stock + " AS QTY, c.FKCXX-" + Stock + @" AS QTY_LACK
                FROM Base_Cp c WHERE c.DeleteTag='0' AND " + UnderMinimum + " ORDER BY c.BM");
        }
    }
}
