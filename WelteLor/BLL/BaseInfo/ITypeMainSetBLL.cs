/*
 * Adds, updates and loads main categories keyed by id and typeCode; writes return success and a
 * message.
 */
using WelteLor.DTO.BaseInfo;
using System;

namespace WelteLor.BLL.BaseInfo
{
    public interface ITypeMainSetBLL
    {
        Tuple<bool, string> Add(TypeMainSetDTO dto);
        Tuple<bool, string> Update(TypeMainSetDTO dto);
        TypeMainSetDTO GetInfo(string id, string typeCode);
    }
}
