/*
 * Stops or restarts a member card through the card operation data access, after the base class's
 * Returned check.
 */
using System;
using WelteLor.DAL;
using WelteLor.DTO.Hy;

namespace WelteLor.BLL.MembershipManagement
{
    /// <summary>
    /// 会员卡-激活
    /// </summary>
    public class MembershipCardActivationBLL : MembershipCardBLL, IMembershipCardActivationBLL
    {
        public MembershipCardActivationBLL() : this(new Hy_CardDAL(), new Hy_CardOptDAL())
        {
        }

        public MembershipCardActivationBLL(IHy_CardDAL dalHyCard, IHy_CardOptDAL dalCardOpt) : base(dalHyCard, dalCardOpt)
        {
        }

        public Tuple<bool, string> SetActive(HyCardDTO card, bool stop, string des)
        {
            string refused = Returned(card);
            if (refused != null) return Fail(refused);
            // Any state other than StateStopped counts as active, so stop=false on such a card
            // fails as already valid, and stop=true on a stopped card also fails.
            if (stop == (card.CardState == Hy_CardOptDAL.StateStopped))
                return Fail(stop ? "此卡已停用！" : "此卡已是有效的卡！");
            return Result(m_dalCardOpt.SetState(card.ID, stop ? Hy_CardOptDAL.StateStopped : Hy_CardOptDAL.StateNormal, des), "操作失败！");
        }
    }
}
