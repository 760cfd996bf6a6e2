/*
 * Write-only branch list: the presenter pushes the whole list of branch rows in one assignment.
 */
using System.Collections.Generic;
using WelteLor.DTO;
using WelteLor.DTO.Branch;

namespace WelteLor.Presenter.Branch
{
    /// <summary>
    /// 分店管理列表界面
    /// </summary>
    public interface IBranchListView
    {
        #region 输出

        List<BranchListDTO> Branchs { set; }

        #endregion
    }
}
