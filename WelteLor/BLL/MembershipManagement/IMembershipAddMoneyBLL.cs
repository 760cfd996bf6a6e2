/*
 * Returns initial data for adding money as a single HyAddMoneyOutDTO; finds a card, works out a
 * top-up's gift and tops the card up.
 */
using System;
using WelteLor.DTO.Hy;


namespace WelteLor.BLL.MembershipManagement
{
    public interface IMembershipAddMoneyBLL
    {
        HyAddMoneyOutDTO GetInitData();

        HyCardDTO GetCard(string cardNo);

        HyCardDTO GetCardByID(string id);

        /// <summary>
        /// 会员的计次项目
        /// </summary>
        System.Data.DataTable GetCounts(string id);

        /// <summary>
        /// 卡类型对充值金额的赠送
        /// </summary>
        decimal GetDonate(string cardTypeID, decimal saveMoney);

        /// <summary>
        /// 充值金额按卡类型的充值积分比例(%)与积分设置所得的积分
        /// </summary>
        decimal GetPoint(decimal saveMoney, decimal pointRate);

        /// <summary>
        /// 充值:成功时 Item2 为充值记录 ID,否则为提示
        /// </summary>
        Tuple<bool, string> AddMoney(HyCardOptDTO dto);

        HyCardLogDTO GetLog(string logID);

        /// <summary>
        /// 充值记录的业绩员工
        /// </summary>
        System.Data.DataTable GetLogEmployees(string logID);
    }
}
