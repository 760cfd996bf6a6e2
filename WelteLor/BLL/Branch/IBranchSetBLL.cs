/*
 * Loads, adds and updates one branch; both writes return success plus a message.
 */
using WelteLor.DTO.Branch;
using System;

namespace WelteLor.BLL.Branch
{
    public interface IBranchSetBLL
    {
        BranchSetDTO GetInfo(string id);
        Tuple<bool, string> Update(BranchSetDTO dto);
        Tuple<bool, string> Add(BranchSetDTO dto);
    }
}
