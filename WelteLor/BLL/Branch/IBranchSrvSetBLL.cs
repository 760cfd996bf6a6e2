/*
 * Saves edits to one branch service record, returning whether the save succeeded.
 */
using WelteLor.DTO.Branch;

namespace WelteLor.BLL.Branch
{
    public interface IBranchSrvSetBLL
    {
        bool Update(BranchSrvSetDTO dto);
    }
}
