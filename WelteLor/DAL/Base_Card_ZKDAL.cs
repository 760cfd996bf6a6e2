/*
 * Stores membership discount rules for card types. Each rule is a header row in Base_Card_Zk with
 * one active detail row, which points either to a category in Base_Card_Zk_SrvType or to a product
 * in Base_Card_Zk_Pro. Add and Update write the header and the detail row inside one transaction
 * on the shared conn. Update first soft-deletes the old detail rows, then inserts the new one. The
 * helper methods take an optional transaction so these calls can join it. Removal is logical:
 * DeleteTag is set to 1 and rows are never physically removed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using Dapper;
using WelteLor.DAL;
using WelteLor.DTO.BaseInfo;

namespace WelteLor.DAL
{
    /// <summary>
    /// 折扣对应类
    /// </summary>
    public class Base_Card_ZkDAL : BaseDAL, IBase_Card_ZkDAL, IBulkDeleteEnable, ITransEnable, ILogicDelEnable
    {
        /// <summary>
        /// 会员类
        /// 表名，用于生成编号时取得单据编号的表名
        /// </summary>
        protected override string TableName
        {
            get { return "Base_Card_Zk"; }
        }
        /// <summary>
        /// 新增会员折扣表数据
        /// </summary>
        /// <param name="dto"></param>
        /// <returns></returns>
        public bool Add(DiscountSetDTO dto)
        {
            // Any failure inside the block ends up in the catch below. The caller only sees false,
            // and the exception itself is lost.
            try
            {
                // The header and detail inserts share this transaction. If the detail insert
                // throws, Commit is skipped and disposing the transaction rolls back the header
                // insert. The header row is written with DeleteTag set to the literal 0.
                using (var trans = conn.BeginTransaction())
                {
                    //插入会员折扣表
                    conn.Execute(@"INSERT INTO Base_Card_Zk
                      (ID, CardTypeID, ItemType, ItemID, DeleteTag, ModifyDate, Operator, 
                      CheckTag)
         VALUES     (@ID,@CardTypeID, @ItemType, @ItemID, 
                      0, @ModifyDate, @Operator, @CheckTag)", dto, trans);

                    #region 判断商品 或跟据商品类别
                    // Only element 0 of either list is used. A non-empty category list wins over
                    // the product list. If both lists are empty, List_Pro[0] throws
                    // ArgumentOutOfRangeException, which is caught, so Add returns false with
                    // nothing committed.
                    if (dto.List_LB.Count > 0) //跟据商品类别
                    {
                        // The category's ItemID goes into the ItemID column, and dto.ID goes into
                        // CardZkID of Base_Card_Zk_SrvType.
                        InsertSrvZK(dto.List_LB[0].ItemID, dto.ID, trans);
                    }
                    else //跟据商品
                    {
                        InsertProZK(dto.ID, dto.List_Pro[0].ProID, trans);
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
        /// 插入商品折扣
        /// </summary>
        /// <param name="lbID"></param>
        /// <param name="proID"></param>
        /// <param name="trans"></param>
        public void InsertProZK(string lbID, string proID, IDbTransaction trans = null)
        {
            // Writes an active row stamped with the inherited ModifyDate and Operator values. When
            // trans is null the statement runs on its own, outside any transaction.
            conn.Execute(@"Insert into Base_Card_Zk_Pro (CardZkID,ProID,DeleteTag,ModifyDate,Operator)
                   Values (@CardZkID,@ProID,0,@ModifyDate,@Operator)",
                        new { CardZkID = lbID, ProID = proID, ModifyDate = ModifyDate, Operator = Operator }, trans);
        }

        /// <summary>
        /// 逻辑删除方法
        /// </summary>
        /// <param name="id">折扣ID</param>
        /// <param name="trans"></param>
        public void DeleteIsDel(string id, IDbTransaction trans = null)
        {
            conn.Execute(@"update Base_Card_Zk set DeleteTag = '1',ModifyDate=@ModifyDate where id=@ID", new { ID = id, ModifyDate = ModifyDate }, trans);
        }

        /// <summary>
        /// Returns true when the query finds no active row with this item type and item ID. When
        /// cardTypeID is non-empty, rows for that card type are excluded, so a rule being edited
        /// does not clash with itself.
        /// </summary>
        public bool IsNonRepeat(string itemType, string itemID, string cardTypeID = "")
        {
            string sql;
            if (itemType == "商品")
            sql = "select 1 from Base_Card_Zk where deletetag = 0 and ItemType=@ItemType and ItemID = @ItemID and cardtypeID in(select cardtypeid from Base_Card_Zk where itemid = @ItemID) "
                      + (cardTypeID == "" ? "" : "and cardTypeID not in(@CardTypeID)");
            else sql = "select 1 from Base_Card_Zk where deletetag = 0 and ItemType=@ItemType and ItemID = @ItemID and cardtypeID in(select cardtypeid from Base_Card_Zk where itemid = @ItemID) " + (cardTypeID == "" ? "" : "and cardTypeID not in(@CardTypeID)");
            // ExecuteScalar yields null when the select returns no row, so null means the
            // combination is not yet used.
            return conn.ExecuteScalar(
                      sql,
                      new { ItemType = itemType, ItemID = itemID, CardTypeID = cardTypeID }) == null;
        }
        /// <summary>
        /// 修改会员折扣
        /// </summary>
        /// <param name="dto"></param>
        /// <returns></returns>
        public bool Update(DiscountSetDTO dto)
        {
            try
            {
                using (var trans = conn.BeginTransaction())
                {
                    //修改会员折扣表
                    conn.Execute(@"Update Base_Card_Zk set 
                                 CardTypeID=@CardTypeID, 
                                 ItemType=@ItemType, 
                                 ItemID=@ItemID, 
                                 ModifyDate=@ModifyDate, 
                                 CheckTag=@CheckTag,
                                 Operator = @Operator
                                 where ID=@ID", dto, trans);
                    #region 判断商品 或跟据商品类别
                    // The detail rows in both detail tables are cleared before the new one is
                    // inserted. Old rows stay as DeleteTag=1
                    // history next to the freshly inserted one.
                    if (dto.List_LB.Count > 0)//跟据商品类别
                    {
                        /*先将原有折扣类别删除*/
                        UpdateSrvToDelByLB(dto.ID, trans);
                        UpdateProToDelByLB(dto.ID, trans);
                        InsertSrvZK(dto.List_LB[0].ItemID, dto.ID, trans);
                    }
                    else //跟据商品
                    {
                        /*先将原有折扣类别删除*/
                        UpdateProToDelByLB(dto.ID, trans);
                        UpdateSrvToDelByLB(dto.ID, trans);
                        InsertProZK(dto.ID, dto.List_Pro[0].ProID, trans);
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
        /// 查询会员折扣信息
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public DiscountSetDTO GetDiscountInfo(string id)
        {
            // SingleOrDefault returns null when no row matches and throws when several rows share
            // the ID; nothing here catches that. CODE is added as an empty string column.
            DiscountSetDTO result = conn.Query<DiscountSetDTO>(@"
 SELECT *,''AS CODE FROM Base_Card_Zk where ID=@ID", new { ID = id }).SingleOrDefault();
            return result;
        }
        /// <summary>
        /// 获取会员折扣
        /// </summary>
        /// <param name="itemID">卡类型ID</param>
        /// <param name="itemType">会员类型</param>
        /// <returns></returns>
        public List<DiscountListDTO> GetDiscounts(string itemID, string itemType)
        {
            // B is a lookup of two kinds. IType '1' is one fixed '全部门店' row with an empty ItemID.
            // IType '2' rows come from active Base_SrvType entries with ClassType '9', using Code
            // as ItemID. Example: a rule with ItemType '2' and ItemID 'A01' picks up the Code and
            // Name of the 'A01' service type. With no match, Code and Name come back null. The
            // itemID argument is matched against CardTypeID.
            return conn.Query<DiscountListDTO>(@"SELECT A.ID, A.ItemID,A.ItemType, B.Code,B.Name
                   FROM Base_Card_Zk A 
                   LEFT JOIN (select '1' as IType,'全部门店' As Code,'' As Name,'' AS ItemID
                              union select '2' as IType,Code,Name,Code AS ItemID from Base_SrvType where ClassType='9' and deletetag='0' ) 
                              B ON B.ItemID = A.ItemID and B.IType=A.ItemType                              
                   WHERE A.DeleteTag = 0 AND A.CardTypeID = @ItemID and ItemType=@ItemType", new { ItemID = itemID, ItemType = itemType }).ToList();
        }

        /// <summary>
        /// 将商品折扣逻辑删除
        /// </summary>
        /// <param name="lbid"></param>
        /// <param name="trans"></param>
        public void UpdateProToDelByLB(string lbID, IDbTransaction trans = null)
        {
            // Marks every detail row of the discount, including ones already deleted, and
            // refreshes their ModifyDate.
            conn.Execute(@"update Base_Card_Zk_Pro set DeleteTag=1,ModifyDate=@ModifyDate where CardZkID=@LBID", new { LBID = lbID, ModifyDate = ModifyDate }, trans);
        }

        /// <summary>
        /// 插入服务对应的折扣
        /// </summary>
        /// <param name="lbid"></param>
        /// <param name="trans"></param>
        public void InsertSrvZK(string lbID, string srvID, IDbTransaction trans = null)
        {
            // lbID is written into ItemID and srvID into CardZkID.
            conn.Execute(
                @"INSERT INTO Base_Card_Zk_SrvType
                 (CardZkID,ItemID,DeleteTag,ModifyDate,Operator)
                 VALUES(@CardZkID,@LBID, 0,@ModifyDate,@Operator)", new { CardZkID = srvID, LBID = lbID, ModifyDate = ModifyDate, Operator = Operator }, trans);
        }

        /// <summary>
        /// 将服务折扣逻辑删除
        /// </summary>
        /// <param name="lbid"></param>
        /// <param name="trans"></param>
        public void UpdateSrvToDelByLB(string lbID, IDbTransaction trans = null)
        {
            // Same pattern as the product variant: all category detail rows of one discount get
            // DeleteTag=1 in a single statement.
            conn.Execute(@"update Base_Card_Zk_SrvType set DeleteTag=1,ModifyDate=@ModifyDate where CardZkID=@LBID", new { LBID = lbID, ModifyDate = ModifyDate }, trans);
        }

        /// <summary>
        /// 保存折扣值、折扣方式(D 折扣率 / M 价格)、积分值、积分方式(P 比例 / I 每项)
        /// </summary>
        public bool SaveValues(DiscountSetDTO dto)
        {
            decimal discount, point;
            return conn.Execute(@"update Base_Card_Zk set DiscountValue=@DiscountValue, DiscountType=@DiscountType,
                     PointValue=@PointValue, PointType=@PointType, ModifyDate=@ModifyDate, Operator=@Operator where ID=@ID",
                new
                {
                    DiscountValue = decimal.TryParse(dto.DiscountValue, out discount) ? (decimal?)discount : null,
                    DiscountType = dto.DiscountType,
                    PointValue = decimal.TryParse(dto.PointValue, out point) ? (decimal?)point : null,
                    PointType = dto.PointType,
                    ModifyDate = ModifyDate,
                    Operator = Operator,
                    ID = dto.ID
                }) > 0;
        }

        /// <summary>
        /// 可设折扣的项目，与 GetDiscounts 的项目名称同源：全部门店(值为空)及服务类别(ClassType 9)
        /// </summary>
        public IList<WelteLor.DTO.ILookupDTO> GetItemsForLookup()
        {
            return DB.SelectForLookup(@"SELECT '' AS ID, '全部门店' AS Name
                   UNION ALL SELECT Code, Name FROM (SELECT Code, Name FROM Base_SrvType WHERE ClassType='9' AND deletetag='0' ORDER BY Code) T");
        }
    }
}
