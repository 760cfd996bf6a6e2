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
        /// <summary>
        /// 没有别的供应商用这个名称(id 为正在修改的供应商)
        /// </summary>
        bool NameIsNotRepeat(string name, string id);
    }
}
