/*
 * Edits child categories within the family chosen by typeCode. GetMainLbs lists the main
 * categories for that typeCode, and writes return success plus a message.
 */
using WelteLor.DTO;
using WelteLor.DTO.BaseInfo;
using System;
using System.Collections.Generic;

namespace WelteLor.BLL.BaseInfo
{
    public interface ITypeChildSetBLL
    {
        Tuple<bool, string> Add(TypeChildSetDTO dto);
        Tuple<bool, string> Update(TypeChildSetDTO dto);
        IList<ILookupDTO> GetMainLbs(string typeCode);
        TypeChildSetDTO GetInfo(string id, string typeCode);

    }
}
