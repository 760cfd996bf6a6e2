/*
 * Moves stored value from one member card to another by card number, after null, same-card, state
 * and amount checks.
 */
using System;
using WelteLor.DAL;
using WelteLor.DTO.Hy;

namespace WelteLor.BLL.MembershipManagement
{
    /// <summary>
    /// 会员卡-会员卡转让
    /// </summary>
    public class MembershipCardTransferBLL : MembershipCardBLL, IMembershipCardTransferBLL
    {
        public MembershipCardTransferBLL() : this(new Hy_CardDAL(), new Hy_CardOptDAL())
        {
        }

        public MembershipCardTransferBLL(IHy_CardDAL dalHyCard, IHy_CardOptDAL dalCardOpt) : base(dalHyCard, dalCardOpt)
        {
        }

        public Tuple<bool, string> Transfer(HyCardDTO outCard, HyCardDTO inCard, decimal amount, string des)
        {
            if (outCard == null) return Fail("请先确定转出卡");
            if (inCard == null) return Fail("请先确定转入卡");
            if (outCard.ID == inCard.ID) return Fail("转出卡和转入卡不是相同的卡");
            // The ?? stops at the first refusal, so the outgoing card's reason is reported, and
            // the incoming card is checked only when the outgoing one passes.
            string refused = Refusal(outCard, DateTime.Today) ?? Refusal(inCard, DateTime.Today);
            if (refused != null) return Fail(refused);
            if (amount <= 0) return Fail("请输入转账金额！");
            if (amount > outCard.Balance) return Fail("转账金额不能超过转出卡余额" + outCard.Balance.ToString("0.00") + "！");
            // The amount must lie in (0, Balance], so with 80.00 on the outgoing card, 80.00
            // passes and 80.01 fails.
            return Result(m_dalCardOpt.Transfer(outCard.CardNo, inCard.CardNo, amount, des), "转账失败：转出卡余额不足！");
        }
    }
}
