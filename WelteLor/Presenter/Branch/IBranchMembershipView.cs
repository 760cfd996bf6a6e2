/*
 * Paged membership list per branch: the presenter reads the selected branch and page size, fills
 * the branch choices and pushes one page.
 */
using System.Collections.Generic;
using WelteLor.DTO;
using WelteLor.Common;
using WelteLor.DTO.Branch;

namespace WelteLor.Presenter.Branch
{
    /// <summary>
    /// 特惠类型管理
    /// </summary>
    public interface IBranchMembershipView
    {
       

        #region 输出

         IDataForPage<BranchMembershipDTO> Memberships { set; }

        #endregion

        
        #region 输入

        string SelectedUFD { get; }
        int PageSize { get; }
        IList<ILookupDTO> Branchs { set; }

        #endregion
    }
}
