/*
 * Manages top-up gift rules for card types. A header in Base_Card_Zs holds the card type, the
 * top-up amount (SaveMoney), an end date and a remark. Its gift lines live in Base_Card_Zs_Pro,
 * keyed by ZsID. Add, Update and Delete each touch both tables in one transaction on the shared
 * conn, and return false on any exception. Update replaces lines by soft-deleting all of them and
 * reinserting. Read methods join the lines to Goods and to the current stock of warehouse Stk001.
 * Duplicate amounts are checked separately through IsNonRepeate before saving.
 */
using WelteLor.DTO.BaseInfo;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Dapper;
namespace WelteLor.DAL
{
    public class Base_Card_ZsDAL : BaseDAL, IBase_Card_ZsDAL, IDALOpenConn
    {
        /// <summary>
        /// 会员赠送表
        /// 表名，用于生成编号时取得单据编号的表名
        /// </summary>
        protected override string TableName
        {
            get { return "Base_Card_Zs"; }
        }

        /// <summary>
        /// 新增会员赠送表数据
        /// </summary>
        /// <param name="dto"></param>
        /// <returns></returns>
        public bool Add(DonateSetDTO dto)
        {
            try
            {
                // The header and all gift lines commit together. A failing line insert rolls back
                // the header as well.
                using (var trans = conn.BeginTransaction())
                {
                    // Unlike the gift lines, the header's DeleteTag is taken from the dto rather
                    // than fixed to 0.
                    conn.Execute(@"INSERT INTO Base_Card_Zs
                                (ID, CardTypeID, SaveMoney, EndDate,
                                 Remark, DeleteTag, ModifyDate, Operator)
                            VALUES     (@ID,@CardTypeID,@SaveMoney,@EndDate, 
                                  @Remark, @DeleteTag, @ModifyDate, @Operator)", dto, trans);
                    #region 会员赠送, dto.List
                    // Each line binds its own ZsID, ModifyDate and Operator from the
                    // DonateListDTO, so they must be filled in by the caller. An empty List
                    // produces a header with no gifts.
                    foreach (DonateListDTO dtl in dto.List)
                    {
                        conn.Execute(@"INSERT INTO Base_Card_Zs_Pro
                                         (ZsID,ProID,ProQty,Remark,DeleteTag, 
                                          ModifyDate, Operator)
                                 VALUES (@ZsID,@ProID,@ProQty,@Remark, 
                                         0, @ModifyDate, @Operator)", dtl, trans);
                    }
                    #endregion
                    trans.Commit();
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// 逻辑删除会员赠送
        /// </summary>
        /// <param name="ids"></param>
        /// <returns></returns>
        public bool Delete(List<string> ids)
        {
            try
            {
                using (var trans = conn.BeginTransaction())
                {
                    // Dapper expands the list parameter into the IN clause. Headers and their
                    // lines are soft-deleted in the same transaction, so a header is never left
                    // active over deleted lines or the reverse.
                    conn.Execute(@"update Base_Card_Zs set ModifyDate=@ModifyDate, DeleteTag='1' where ID in @IDs",
                        new { IDs = ids, ModifyDate = ModifyDate }, trans);
                    conn.Execute(@"update Base_Card_Zs_Pro set ModifyDate=@ModifyDate, DeleteTag='1' where ZsID in @IDs",
                        new { IDs = ids, ModifyDate = ModifyDate }, trans);
                    trans.Commit();
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// 修改会员赠送
        /// </summary>
        /// <param name="dto"></param>
        /// <returns></returns>
        public bool Update(DonateSetDTO dto)
        {
            try
            {
                using (var trans = conn.BeginTransaction())
                {
                    // DeleteTag is forced back to 0, so updating a soft-deleted record also makes
                    // it active again.
                    conn.Execute(
                        @"Update Base_Card_Zs set CardTypeID=@CardTypeID,SaveMoney=@SaveMoney,
                        EndDate=@EndDate,Remark=@Remark,ModifyDate=@ModifyDate, 
                        DeleteTag='0',Operator = @Operator where ID=@ID", dto, trans);
                    #region 会员赠送
                    // All current lines of the record are marked deleted before the new ones are
                    // inserted, so the previous lines remain as DeleteTag=1 history. This
                    // statement uses dto.ModifyDate rather than the inherited value.
                    conn.Execute(@"update Base_Card_Zs_Pro set  ModifyDate=@ModifyDate, DeleteTag='1' where ZSID=@ID",
                        new { ID = dto.ID, ModifyDate = dto.ModifyDate }, trans);
                    #endregion
                    foreach (DonateListDTO dts in dto.List)
                    {
                        conn.Execute(@"INSERT INTO Base_Card_Zs_Pro
                                        (ZsID,ProID,ProQty,Remark,DeleteTag, 
                                         ModifyDate, Operator)
                                VALUES (@ZsID,@ProID,@ProQty,@Remark, 
                                         0, @ModifyDate, @Operator)", dts, trans);
                    }

                    trans.Commit();
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// 查询会员赠送信息列表
        /// </summary>
        /// <returns></returns>
        public List<DonateListDTO> GetDonates(string cardID)
        {
            // Ordered by SaveMoney ascending, so the smallest top-up amount comes first.
            return conn.Query<DonateListDTO>(@"select * from Base_Card_Zs where CARDTYPEID=@CardID and Deletetag='0'
                                         order by SaveMoney asc", new { CardID = cardID }).ToList();
        }

        /// <summary>
        /// 根据主键查询会员赠送信息
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public DonateSetDTO GetDonateInfo(string id)
        {
            // S gives the stock of warehouse Stk001 per product as Sum(Stkin - Stkout). Example:
            // movements in 10, out 3, in 5, out 2 give QTY 10. ISNULL turns products without stock
            // rows into SQTY 0. ITEMTYPE translates the Goods code '0' or '1' into a readable
            // label.
            const string sql = @"
                SELECT A.* , B.ID AS ProID, B.Name AS ProName, A1.ProQty AS ProQty, A1.Remark AS REMARK1, 
                    ISNULL(S.QTY,0) AS SQTY, B.RECUnit,
                    CASE B.ItemType WHEN '0' THEN '商品' WHEN '1' THEN '服务' ELSE '异常' END AS ITEMTYPE,
                    CD1.NAME AS RecUnitName
                FROM Base_Card_Zs AS A 
                    INNER JOIN Base_Card_Zs_Pro AS A1 ON A.ID = A1.ZsID 
                    INNER JOIN Goods AS B ON A1.ProID = B.ID 
                    LEFT JOIN Base_CodeDetail AS CD1 ON B.RECUnit = CD1.CODE
                    LEFT JOIN (
                        SELECT * FROM (SELECT Sum(Stkin - Stkout) AS QTY,ProID,ROW_NUMBER() OVER(PARTITION BY ProID ORDER BY ProID DESC) AS ROW,STKID FROM StkFin WHERE STKID = 'Stk001' AND ISNULL(DeleteTag,'0')= 0 GROUP BY ProID,STKID) AS kc WHERE kc.ROW=1
                          ) AS S ON B.ID = S.ProID
                WHERE A.DeleteTag = '0' AND A1.DeleteTag = '0' AND A.ID=@ID";
            // The multi-map lambda keeps only the DonateSetDTO part of each row. FirstOrDefault
            // takes the header from the first joined row, and the per-row line data of this query
            // is discarded.
            // The row is split where the line's columns begin (ProID): the header (A.*) comes
            // first, so it is the first type, and the map keeps it. Without a split column Dapper
            // refuses the query before reading any row.
            var result = conn.Query<DonateSetDTO, DonateListDTO, DonateSetDTO>(
                sql,
                (DonateSetDTO1, DonateListDTO1) =>
                {
                    return DonateSetDTO1;
                }, new { ID = id }, splitOn: "ProID").FirstOrDefault();
            // A gift of money alone has no gift lines, so the joined read above finds no row:
            // the header is then read by itself.
            if (result == null)
            {
                result = conn.Query<DonateSetDTO>(@"SELECT * FROM Base_Card_Zs WHERE DeleteTag = '0' AND ID=@ID", new { ID = id }).FirstOrDefault();
                if (result == null)
                {
                    return null;
                }
            }
            // The lines are loaded by a second query, ordered by A1.ID and numbered through
            // ROWNUM. ZSPRO_ID exposes the line's own key. Here ITEMTYPE also maps '2' to '卡'.
            result.List = conn.Query<DonateListDTO>(@"
                SELECT ROW_NUMBER()OVER(ORDER BY A.ID)AS ROWNUM, A.*,B.ID AS ProID,B.Name AS ProName,A1.ProQty,
                    A1.Remark as REMARK1,ISNULL(S.QTY,0) AS SQTY, B.RECUnit,b.BarCode as BarCodeOne,
                    CASE B.ItemType WHEN '0' THEN '商品' WHEN '1' THEN '服务' WHEN '2' THEN '卡' ELSE '异常' END as ITEMTYPE,
                    B.RecUnit AS RecUnitName,A1.ID AS ZSPRO_ID
                FROM Base_Card_Zs AS A 
                    INNER JOIN Base_Card_Zs_Pro AS A1 ON A.ID = A1.ZsID INNER JOIN Goods AS B ON A1.ProID = B.ID 
                    LEFT JOIN (
                        SELECT * FROM (SELECT Sum(Stkin-Stkout) AS QTY,ProID,ROW_NUMBER() OVER(PARTITION BY ProID ORDER BY ProID DESC) AS ROW,STKID FROM StkFin WHERE STKID = 'Stk001' AND ISNULL(DeleteTag,'0')= 0 GROUP BY ProID,STKID) AS kc WHERE kc.ROW=1
                    ) AS S ON S.ProID = B.ID
                WHERE A.DeleteTag = '0' AND A1.DeleteTag = '0' AND A.ID=@ID 
                ORDER BY A1.ID", new { ID = id }).ToList();
            return result;

        }
        /// <summary>
        /// 是否判断充值记录不重复
        /// </summary>
        /// <param name="SaveMoney"></param>
        /// <param name="cardID"></param>
        /// <param name="id"></param>
        /// <returns></returns>
        public bool IsNonRepeate(double dSaveMoney, string cardID, string id = "")
        {
            string sql;
            // With no id this checks a new record. With an id, that record is excluded, so saving
            // an edit does not report a clash with itself.
            if (id == "")
            {
                sql = "select 1 from Base_Card_Zs where SaveMoney = @SaveMoney and cardTypeID = @CardTypeID and deletetag = 0";
            }
            else
            {
                sql = "select 1 from Base_Card_Zs where SaveMoney = @SaveMoney and cardTypeID = @CardTypeID and deletetag = 0 and id <> @id";
            }
            // Returns true when no active row of the card type with the same SaveMoney is found.
            return
                conn.ExecuteScalar(
                    sql,
                    new { SaveMoney = dSaveMoney, CardTypeID = cardID, id = id }) == null;
        }

        /// <summary>
        /// 保存充值金额、赠送数额与赠送方式
        /// </summary>
        public bool SaveValues(DonateSetDTO dto)
        {
            decimal donate;
            decimal? donateMoney = decimal.TryParse(dto.DonateMoney, out donate) ? (decimal?)donate : null;
            return conn.Execute(@"update Base_Card_Zs set AddMoney=@SaveMoney, CZMZ=@SaveMoney, DonateMoney=@DonateMoney, ZSM=@DonateMoney,
                     DonateType=@DonateType, ZSTYPE=@DonateType, ModifyDate=@ModifyDate where ID=@ID",
                new { SaveMoney = dto.SaveMoney, DonateMoney = donateMoney, DonateType = dto.DonateType, ModifyDate = ModifyDate, ID = dto.ID }) > 0;
        }

        /// <summary>
        /// 会员赠送电子列表
        /// </summary>
        /// <param name="conn"></param>
        /// <returns></returns>
        public DataTable GetAllForRegister(IDbConnection conn = null)
        {
            // A caller can pass its own connection; otherwise the instance connection is used.
            conn = conn ?? this.conn;
            DataTable result = new DataTable();
            // Because B.DeleteTag is tested in WHERE, a header only appears when its card type has
            // an active Base_CardType_ZkLB row.
            using (IDataReader reader = conn.ExecuteReader(@"select A.* from Base_Card_Zs A
                   left join Base_CardType_ZkLB B on A.CardTypeID=B.CardTypeID
                   where A.DeleteTag = '0' and B.DeleteTag = '0' order by SaveMoney asc"))
            {
                // DataTable.Load reads the whole result set. The using block then disposes the
                // reader.
                result.Load(reader);
            }
            return result;
        }
    }
}
