/*
 * Supplier persistence using the same DTOs as the supplier BLL contracts: list, add, Upate and
 * load by id.
 */
using WelteLor.Common;
using WelteLor.DTO.BaseInfo;
using System.Collections.Generic;

namespace WelteLor.DAL
{
    public interface IBase_CjDAL : IDeleteEnable, INameRepeatCheckEnable
    {
        List<SupplierListDTO> GetDtos();

        bool Add(SupplierSetDTO dto);

        bool Upate(SupplierSetDTO dto);

        SupplierSetDTO GetInfo(string id);

        /// <summary>
        /// 保存联系人、传真、邮箱和开户帐号
        /// </summary>
        bool SaveContact(SupplierSetDTO dto);

        /// <summary>
        /// 下一个供应商编码
        /// </summary>
        string GetNextCode();
    }
}
