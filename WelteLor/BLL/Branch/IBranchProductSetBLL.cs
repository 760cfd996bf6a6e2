/*
 * Loads one branch product record by id and saves edits to it.
 */
using WelteLor.DTO.Branch;

namespace WelteLor.BLL.Branch
{
    public interface IBranchProductSetBLL
    {
        BranchProductSetDTO GetInfo(string id);
        bool Update(BranchProductSetDTO dto);
    }
}
