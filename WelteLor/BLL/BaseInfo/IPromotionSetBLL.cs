/*
 * Loads, adds and updates a single promotion record, and also supplies a UFD lookup list.
 */
using WelteLor.DTO;
using WelteLor.DTO.BaseInfo;
using System.Collections.Generic;

namespace WelteLor.BLL.BaseInfo
{
    public interface IPromotionSetBLL
    {
        PromotionSetDTO GetInfo(string id);
        bool Add(PromotionSetDTO dto);
        bool Update(PromotionSetDTO dto);
        IList<ILookupDTO> GetUfds();
        /// <summary>
        /// 检查方案：空串为可以保存，否则为原因
        /// </summary>
        string CheckInfo(PromotionSetDTO dto);
    }
}
