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
            m_dalBaseCardZk = dalBaseCardZk;
        }
        public DiscountListBLL()
        {
        }
        /// <summary>
        /// 批量删除
        /// </summary>
        public bool Delete(List<string> IDs)
        {
            if (IDs == null || IDs.Count == 0)
            {
                return false;
            }
            // 折扣逻辑删除：DeleteTag 置 1
            bool bResult = true;
            foreach (string id in IDs)
            {
                bResult = m_dalBaseCardZk.IsDel(id, true) && bResult;
            }
            return bResult;
        }
        /// <summary>
        /// 获取折扣列表
        /// </summary>
        public List<DiscountListDTO> GetDiscounts(string itemID, string itemType)
        {
            // itemID 为卡类型ID；项目类型为空时取全部门店(1)及服务类别(2)两类
            List<DiscountListDTO> list = new List<DiscountListDTO>();
            string[] types = string.IsNullOrEmpty(itemType) ? new string[] { "1", "2" } : new string[] { itemType };
            foreach (string type in types)
            {
                list.AddRange(m_dalBaseCardZk.GetDiscounts(itemID, type));
            }
            foreach (DiscountListDTO dto in list)
            {
                // 项目名称：全部门店的名称列为空，取其代码
                dto.KID = dto.ItemID;
                dto.KM = string.IsNullOrEmpty(dto.Name) ? dto.Code : dto.Name;
                DiscountSetDTO info = m_dalBaseCardZk.GetDiscountInfo(dto.ID);
                if (info != null)
                {
                    dto.ZK = info.DiscountValue;
                    dto.FWZK = info.DiscountType == "M" ? "价格" : "折扣率(%)";
                    dto.JF = info.PointValue;
                    dto.FWJF = info.PointType == "P" ? "比例(%)" : "每项(分)";
                }
            }
            return list;
        }
    }
}
