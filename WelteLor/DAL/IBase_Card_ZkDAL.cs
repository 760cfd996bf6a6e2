/*
 * Discount records keyed by item id and item type. It lists and loads them, checks for repeats,
 * and adds and updates them.
 */
using WelteLor.Common;
using WelteLor.DTO.BaseInfo;
using System.Collections.Generic;
using System.Data;

namespace WelteLor.DAL
{
    public interface IBase_Card_ZkDAL : IBulkDeleteEnable, ITransEnable,ILogicDelEnable
    {
        List<DiscountListDTO> GetDiscounts(string itemID, string itemType);

        DiscountSetDTO GetDiscountInfo(string id);

        bool IsNonRepeat(string itemType, string itemID, string cardTypeID = "");

        bool Add(DiscountSetDTO dto);

        bool Update(DiscountSetDTO dto);

        /// <summary>
        /// This method and the three after it act on a whole category by lbID, or on one service or
        /// product within it. Each takes an optional transaction, so a batch of these calls can
        /// share one transaction.
        /// </summary>
        void UpdateSrvToDelByLB(string lbID, IDbTransaction trans = null);

        void UpdateProToDelByLB(string lbID, IDbTransaction trans = null);

        void InsertSrvZK(string lbID, string srvID, IDbTransaction trans = null);

        void InsertProZK(string lbID, string proID, IDbTransaction trans = null);
        /// <summary>
        /// Also accepts an optional transaction, so it can run in the same transaction as the
        /// category-level updates and inserts above.
        /// </summary>
        void DeleteIsDel(string id, IDbTransaction trans = null);

        /// <summary>
        /// 保存折扣值、折扣方式、积分值、积分方式
        /// </summary>
        bool SaveValues(DiscountSetDTO dto);

        /// <summary>
        /// 可设折扣的项目：全部门店及服务类别
        /// </summary>
        IList<WelteLor.DTO.ILookupDTO> GetItemsForLookup();
    }
}
