/*
 * Add/edit form for an income or expense item, identified by the get-only ID.
 */
using WelteLor.DTO;

namespace WelteLor.Presenter.BaseInfo
{
    /// <summary>
    /// 收支项目新增修改界面
    /// </summary>
    public interface IIncomeAndExpenseItemSetView
    {
        #region 输入
        string ID { get; }
        string ItemName { get; set; }
        string ItemType { get; set; }
        /// <summary>
        /// 业务单元名(取业务对象用)
        /// </summary>
        string UnitName { get; }

        #endregion
    }
}
