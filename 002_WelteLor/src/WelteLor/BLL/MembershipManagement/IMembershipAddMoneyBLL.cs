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
        /// 卡类型对充值金额的赠送
        /// </summary>
        decimal GetDonate(string cardTypeID, decimal saveMoney);

        /// <summary>
        /// 充值:成功时 Item2 为充值记录 ID,否则为提示
        /// </summary>
        Tuple<bool, string> AddMoney(HyCardOptDTO dto);

        HyCardLogDTO GetLog(string logID);
    }
}
