/*
 * Income and expense item list: the presenter reads whether deleted items are shown and pushes the
 * rows to display.
 */
using System.Collections.Generic;
using WelteLor.DTO;
using WelteLor.DTO.BaseInfo;

namespace WelteLor.Presenter.BaseInfo
{
    /// <summary>
    /// 收支项目列表界面
    /// </summary>
    public interface IIncomeAndExpenseItemListView
    {
        #region 输出

        bool IsShowDel { get; }
        List<IncomeAndExpenseItemListDTO> Items { set; }

        #endregion
    }
}
