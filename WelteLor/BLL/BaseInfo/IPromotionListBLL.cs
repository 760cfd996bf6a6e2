/*
 * Lists promotions for display and deletes one by id, reporting success as a bool.
 */
using WelteLor.DTO;
using WelteLor.DTO.BaseInfo;
using System.Collections.Generic;

namespace WelteLor.BLL.BaseInfo
{
    public interface IPromotionListBLL
    {
        bool Delete(string id);
        IList<PromotionListDTO> GetDtos();
    }
}
