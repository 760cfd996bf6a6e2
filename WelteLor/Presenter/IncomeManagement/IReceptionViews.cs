/*
 * The front desk's reception screens around the cashier as their presenters see them: the
 * appointments of a day and a new appointment, a new customer, a member's drill-down (card,
 * records, visit counts), the pick-up list of the products sold, and the beds in use.
 */
using System;
using System.Data;

namespace WelteLor.Presenter.IncomeManagement
{
    /// <summary>
    /// 预约信息列表
    /// </summary>
    public interface IReceiptCustomerListView
    {
        DateTime OrderDate { get; }
        DataTable Orders { set; }
    }

    /// <summary>
    /// 预约登记
    /// </summary>
    public interface IReceiptCustomerDateSetView
    {
        /// <summary>
        /// 会员ID(新客为空)
        /// </summary>
        string CustomerID { get; }
        string CustomerName { get; }
        string Phone { get; }
        DateTime OrderTime { get; }
        string OrderItem { get; }
    }

    /// <summary>
    /// 新客登记
    /// </summary>
    public interface IReceiptCustomerSetView
    {
        string CustomerName { get; }
        string Phone { get; }
        string Sex { get; }

        /// <summary>
        /// 登记后的客户ID
        /// </summary>
        string CustomerID { set; }
    }

    /// <summary>
    /// 会员下钻：卡、最近的卡记录与计次项目
    /// </summary>
    public interface IReceiptMembershipSetView
    {
        string CardNo { get; }
        WelteLor.DTO.Hy.HyCardDTO Card { set; }
        DataTable Logs { set; }
        DataTable Counts { set; }
    }

    /// <summary>
    /// 提货单列表
    /// </summary>
    public interface IBillOfLadingListView
    {
        DateTime BeginDate { get; }
        DateTime EndDate { get; }
        DataTable Products { set; }
    }

    /// <summary>
    /// 床位(手牌)状态
    /// </summary>
    public interface IBedStatusView
    {
        DataTable Beds { set; }
    }
}
