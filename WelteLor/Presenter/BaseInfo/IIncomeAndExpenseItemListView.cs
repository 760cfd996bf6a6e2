/*
 * Income and expense item list: the presenter reads whether deleted items are shown and pushes the
 * rows to display.
 */
using System.Collections.Generic;
using WelteLor.Common;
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
        /// <summary>
        /// 当前页(行与页数)
        /// </summary>
        IDataForPage<IncomeAndExpenseItemListDTO> DataSource { set; }
        #endregion

        #region 输入
        /// <summary>
        /// 业务单元名(取业务对象用)
        /// </summary>
        string UnitName { get; }
        /// <summary>
        /// 查询关键字(名称或类型)
        /// </summary>
        string KeyWord { get; }
        int PageNum { get; }
        int PageSize { get; }

        #endregion
    }
}
