/*
 * Refunds and closes a member card after the base Returned check and a check that the refund is in
 * range.
 */
using System;
using WelteLor.DAL;
using WelteLor.DTO.Hy;

namespace WelteLor.BLL.MembershipManagement
{
    /// <summary>
    /// 会员卡-退卡
    /// </summary>
    public class MembershipCardDestroyBLL : MembershipCardBLL, IMembershipCardDestroyBLL
    {
        public MembershipCardDestroyBLL() : this(new Hy_CardDAL(), new Hy_CardOptDAL())
        {
        }

        public MembershipCardDestroyBLL(IHy_CardDAL dalHyCard, IHy_CardOptDAL dalCardOpt) : base(dalHyCard, dalCardOpt)
        {
        }

        public Tuple<bool, string> Destroy(HyCardDTO card, decimal refund, string des)
        {
            string refused = Returned(card);
            if (refused != null) return Fail(refused);
            if (refund < 0) return Fail("退款金额不能为负数！");
            // The refund may equal the balance: with Balance 50.00, a refund of 50.00 passes and
            // 50.01 fails, and the message shows the balance to two decimals.
            if (refund > card.Balance) return Fail("退款金额不能超过卡上余额" + card.Balance.ToString("0.00") + "！");
            return Result(m_dalCardOpt.Destroy(card.ID, refund, des), "退卡失败：卡上余额已变动，请重新查询！");
        }
    }
}
