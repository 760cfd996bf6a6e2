/*
 * Promotion persistence with the same DTOs as the promotion BLL contracts: list, load, add and
 * update; deletion comes from IDeleteEnable.
 */
using WelteLor.Common;
using WelteLor.DTO.BaseInfo;
using System.Collections.Generic;

namespace WelteLor.DAL
{
    public interface IBase_CxDAL : IDeleteEnable, INameRepeatCheckEnable
    {
        IList<PromotionListDTO> GetDtos();

        PromotionSetDTO GetInfo(string id);

        bool Add(PromotionSetDTO dto);

        bool Update(PromotionSetDTO dto);
    }
}
