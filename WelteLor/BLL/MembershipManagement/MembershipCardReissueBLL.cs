/*
 * Moves a member card to a new card number for a non-negative fee, after the base Returned check.
 */
using System;
using WelteLor.DAL;
using WelteLor.DTO.Hy;

namespace WelteLor.BLL.MembershipManagement
{
    /// <summary>
    /// 会员卡-补办卡
    /// </summary>
    public class MembershipCardReissueBLL : MembershipCardBLL, IMembershipCardReissueBLL
    {
        public MembershipCardReissueBLL() : this(new Hy_CardDAL(), new Hy_CardOptDAL())
        {
        }

        public MembershipCardReissueBLL(IHy_CardDAL dalHyCard, IHy_CardOptDAL dalCardOpt) : base(dalHyCard, dalCardOpt)
        {
        }

        public Tuple<bool, string> Reissue(HyCardDTO card, string newCardNo, decimal cost, string des)
        {
            string refused = Returned(card);
            if (refused != null) return Fail(refused);
            // A null number becomes empty and surrounding spaces are dropped, so the trimmed
            // number is what gets checked for reuse and stored, and a blank entry fails.
            newCardNo = (newCardNo ?? "").Trim();
            if (newCardNo.Length == 0) return Fail("请输入新卡号！");
            if (cost < 0) return Fail("补卡费用不能为负数！");
            if (m_dalCardOpt.CardNoUsed(newCardNo)) return Fail("卡号【" + newCardNo + "】已被使用！");
            return Result(m_dalCardOpt.Reissue(card.ID, newCardNo, cost, des), "补卡失败！");
        }
    }
}
