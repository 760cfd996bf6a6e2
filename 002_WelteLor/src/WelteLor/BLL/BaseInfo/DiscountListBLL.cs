/*
 * Lists the discounts for an item given by id and type, and deletes discounts in batches by id
 * list. GetDiscounts returns null for any item, and Delete returns true for any list, including
 * null or empty.
 */
using System.Collections.Generic;
using WelteLor.DTO;
using WelteLor.DTO.BaseInfo;
using WelteLor.Common;
using WelteLor.DAL;

namespace WelteLor.BLL.BaseInfo
{
    /// <summary>
    /// 折扣列表
    /// </summary>
    public class DiscountListBLL : IDiscountListBLL
    {
        private IBase_Card_ZkDAL m_dalBaseCardZk;
        public DiscountListBLL(IBase_Card_ZkDAL dalBaseCardZk)
        {
        }
        public DiscountListBLL()
        {
        }
        /// <summary>
        /// 批量删除
        /// </summary>
        public bool Delete(List<string> IDs)
        {
            return true;
        }
        /// <summary>
        /// 获取折扣列表
        /// </summary>
        public List<DiscountListDTO> GetDiscounts(string itemID, string itemType)
        {
            return null;
        }
    }
}
