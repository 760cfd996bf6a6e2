/*
 * Paged product list per branch and type: the presenter fills the branch and LBTypes choices and
 * one page, reads the selections and page size, and both reads and sets PageNum.
 */
using System.Collections.Generic;
using WelteLor.DTO;
using WelteLor.Common;
using WelteLor.DTO.Branch;

namespace WelteLor.Presenter.Branch
{
    /// <summary>
    /// 分店产品管理
    /// </summary>
    public interface IBranchCenterProductView
    {
        #region 输出

        IList<ILookupDTO> Branchs { set; }
        IList<ILookupDTO> LBTypes { set; }
        IDataForPage<BranchCenterProductDTO> Products { set; }

        #endregion

        #region 输入

        string SelectedTypeID { get; }
        string SelectedUFD { get; }
        int PageSize { get; }
        int PageNum { set; get; }

        #endregion
    }
}
