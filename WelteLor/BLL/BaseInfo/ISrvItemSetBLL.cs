/*
 * Edits a single service item. GetBmAuto supplies a generated code for new items, and Add and
 * Update return success plus a message string in one Tuple.
 */
using WelteLor.DTO;
using WelteLor.DTO.BaseInfo;
using System;
using System.Collections.Generic;

namespace WelteLor.BLL.BaseInfo
{
    public interface ISrvItemSetBLL
    {
        SrvItemSetDTO GetInfo(string id);
        string GetBmAuto();
        IList<ILookupDTO> GetLBs();
        Tuple<bool, string> Add(SrvItemSetDTO dto);
        Tuple<bool, string> Update(SrvItemSetDTO dto);
    }
}
