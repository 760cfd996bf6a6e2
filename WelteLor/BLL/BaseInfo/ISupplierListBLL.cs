/*
 * Returns every supplier for listing and deletes one by id.
 */
using WelteLor.DTO.BaseInfo;
using System.Collections.Generic;

namespace WelteLor.BLL.BaseInfo
{
    public interface ISupplierListBLL
    {
        List<SupplierListDTO> GetDtos();
        bool Delete(string id);
    }
}
