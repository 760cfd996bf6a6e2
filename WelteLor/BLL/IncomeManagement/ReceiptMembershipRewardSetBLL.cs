/*
 * Adds a money gift to a member card after the base class's Refusal check for today and a check
 * that the amount is positive. Fail and Result from MembershipCardBLL build the reply.
 */
using System;
using WelteLor.BLL.MembershipManagement;
using WelteLor.DAL;
using WelteLor.DTO.Hy;

namespace WelteLor.BLL.IncomeManagement
{
    /// <summary>
    /// 会员下钻业务层
    /// </summary>
    public class ReceiptMembershipRewardSetBLL : MembershipCardBLL, IReceiptMembershipRewardSetBLL
    {
        public ReceiptMembershipRewardSetBLL(IHy_CardDAL dalHyCard, IHy_CardOptDAL dalCardOpt) : base(dalHyCard, dalCardOpt)
        {
        }

        public Tuple<bool, string> Gift(HyCardDTO card, decimal money, string des)
        {
            string refused = Refusal(card, DateTime.Today);
            if (refused != null) return Fail(refused);
            // Zero and negative amounts are both refused.
            if (money <= 0) return Fail("请输入赠送金额！");
            return Result(m_dalCardOpt.Gift(card.ID, money, des), "赠送失败！");
        }
    }
}
