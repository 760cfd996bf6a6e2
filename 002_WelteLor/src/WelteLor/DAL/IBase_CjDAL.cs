/*
 * Supplier persistence using the same DTOs as the supplier BLL contracts: list, add, Upate and
 * load by id.
 */
using WelteLor.Common;
using WelteLor.DTO.BaseInfo;
using System.Collections.Generic;

namespace WelteLor.DAL
{
    public interface IBase_CjDAL : IDeleteEnable
    {
        List<SupplierListDTO> GetDtos();

        bool Add(SupplierSetDTO dto);

        bool Upate(SupplierSetDTO dto);

        SupplierSetDTO GetInfo(string id);
    }
}
