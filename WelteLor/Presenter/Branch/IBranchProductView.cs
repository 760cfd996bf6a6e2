/*
 * Same shape as IBranchCenterProductView and uses the same product DTO: branch and LBTypes choices
 * and one page go in, the selections and page size come out, and PageNum works both ways.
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
    public interface IBranchProductView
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
