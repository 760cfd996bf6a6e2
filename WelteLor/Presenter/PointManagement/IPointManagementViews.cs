/*
 * The views of the points jobs: the gift catalogue's list and edit form, the redemption form and
 * the points rules form, with what their presenters read from and show in them.
 */
using System.Collections.Generic;
using WelteLor.Common;
using WelteLor.DTO.PointManagement;

namespace WelteLor.Presenter.PointManagement
{
    /// <summary>
    /// 积分礼品列表界面
    /// </summary>
    public interface IGiftListView
    {
        bool IsShowDel { get; }
        /// <summary>
        /// 查询关键字(编号或名称)
        /// </summary>
        string KeyWord { get; }
        int PageNum { get; }
        int PageSize { get; }
        IDataForPage<GiftDTO> DataSource { set; }
    }

    /// <summary>
    /// 积分礼品设置界面
    /// </summary>
    public interface IGiftSetView
    {
        /// <summary>
        /// 礼品ID,新增时为空
        /// </summary>
        string ID { get; }
        string GiftCode { get; set; }
        string GiftName { get; set; }
        /// <summary>
        /// 所需积分
        /// </summary>
        string GiftPoint { get; set; }
        string Note { get; set; }
    }

    /// <summary>
    /// 积分兑换界面
    /// </summary>
    public interface IGiftExchangeView
    {
        string CardNo { get; }
        string MemberName { set; }
        decimal MemberPoint { set; }
        List<GiftDTO> Gifts { set; }
        string GiftID { get; }
        /// <summary>
        /// 兑换数量
        /// </summary>
        int Qty { get; }
        string Note { get; }
    }

    /// <summary>
    /// 积分设置界面
    /// </summary>
    public interface IPointSetView
    {
        /// <summary>
        /// 消费每多少元积1分
        /// </summary>
        string SaleMoney { get; set; }
        /// <summary>
        /// 充值每多少元积1分
        /// </summary>
        string AddMoney { get; set; }
    }
}
