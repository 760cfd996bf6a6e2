/*
 * Lists branches, optionally including deleted ones, and deletes or restores a branch by id.
 */
using WelteLor.DTO.Branch;
using System.Collections.Generic;

namespace WelteLor.BLL.Branch
{
    public interface IBranchListBLL
    {
        List<BranchListDTO> GetBranchs(bool isShowDel);
        bool Delete(string id);
        bool UnDelete(string id);
    }
}
