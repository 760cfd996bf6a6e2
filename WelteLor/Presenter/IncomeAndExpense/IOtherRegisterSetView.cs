/*
 * The entry form of other income and expenses: the entry's ID (empty for a new one), the item and
 * employee choices, and the entry's item, amount text, day, employee and note.
 */
using System;
using System.Collections.Generic;
using WelteLor.DTO;

namespace WelteLor.Presenter.IncomeAndExpense
{
    /// <summary>
    /// 收支登记界面
    /// </summary>
    public interface IOtherRegisterSetView
    {
        #region 输出
        /// <summary>
        /// 收支项目
        /// </summary>
        IList<ILookupDTO> Items { set; }
        /// <summary>
        /// 经手人
        /// </summary>
        IList<ILookupDTO> Employees { set; }
        #endregion

        #region 输入
        /// <summary>
        /// 登记ID,新增时为空
        /// </summary>
        string ID { get; }
        string ItemID { get; set; }
        /// <summary>
        /// 金额
        /// </summary>
        string Money { get; set; }
        DateTime OptTime { get; set; }
        string EmployeeID { get; set; }
        /// <summary>
        /// 说明
        /// </summary>
        string Note { get; set; }
        #endregion
    }
}
