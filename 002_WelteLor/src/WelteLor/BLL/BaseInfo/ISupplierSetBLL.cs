/*
 * Loads one supplier by id and adds or updates it, each write returning success.
 */
using WelteLor.DTO.BaseInfo;

namespace WelteLor.BLL.BaseInfo
{
    public interface ISupplierSetBLL
    {
        bool Add(SupplierSetDTO dto);
        bool Update(SupplierSetDTO dto);
        SupplierSetDTO GetInfo(string id);
    }
}
