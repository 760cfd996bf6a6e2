/*
 * The cashier's window as its presenter sees it: the bill being rung up (its number, hand number,
 * the member's card or none for a walk-in customer, memo and lines), the total due, and the
 * employees who can be credited with a line.
 */
using System.Collections.Generic;
using WelteLor.DTO;
using WelteLor.DTO.IncomeManagement;

namespace WelteLor.Presenter.IncomeManagement
{
    /// <summary>
    /// 收银开单界面
    /// </summary>
    public interface ICashierView
    {
        /// <summary>
        /// 单号(新单为空)
        /// </summary>
        string DNO { get; set; }

        /// <summary>
        /// 手牌号
        /// </summary>
        string HandNo { get; set; }

        /// <summary>
        /// 会员卡ID(散客为空)
        /// </summary>
        string CardID { get; set; }

        /// <summary>
        /// 会员卡号
        /// </summary>
        string CardNo { get; set; }

        /// <summary>
        /// 会员卡的卡类ID(折扣按卡类)
        /// </summary>
        string CardTypeID { get; set; }

        string Memo { get; set; }

        /// <summary>
        /// 会员卡的资料(姓名、余额、次数)，散客为 null
        /// </summary>
        WelteLor.DTO.Hy.HyCardDTO Card { set; }

        /// <summary>
        /// 消费项目
        /// </summary>
        IList<CashierItemDTO> Items { get; set; }

        /// <summary>
        /// 应收合计
        /// </summary>
        decimal SumMoney { set; }

        /// <summary>
        /// 可计业绩的员工
        /// </summary>
        IList<ILookupDTO> Employees { set; }
    }
}
