/*
 * Paged card list across branches. The presenter fills the branch choices and one page, reads the
 * selected branch and page size, and both reads and sets the page number and the select-all flag.
 */
using System.Collections.Generic;
using WelteLor.DTO;
using WelteLor.Common;
using WelteLor.DTO.Branch;

namespace WelteLor.Presenter.Branch
{
    /// <summary>
    /// 会籍卡管理
    /// </summary>
    public interface IBranchCardView
    {
        #region 输出

        IList<ILookupDTO> Branchs { set; }
        bool SelectAll { get; set; }
        IDataForPage<BranchCardDTO> CardList { set; }

        #endregion

        #region 输入

        string SelectedBrahch { get; }
        int PageSize { get; }
        int PageNum { set; get; }

        #endregion
    }
}
