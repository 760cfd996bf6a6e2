/*
 * Extends a member card's end date for a non-negative fee, after the base Returned check.
 */
using System;
using WelteLor.DAL;
using WelteLor.DTO.Hy;

namespace WelteLor.BLL.MembershipManagement
{
    /// <summary>
    /// 会员卡-续卡
    /// </summary>
    public class MembershipCardRenewalBLL : MembershipCardBLL, IMembershipCardRenewalBLL
    {
        public MembershipCardRenewalBLL() : this(new Hy_CardDAL(), new Hy_CardOptDAL())
        {
        }

        public MembershipCardRenewalBLL(IHy_CardDAL dalHyCard, IHy_CardOptDAL dalCardOpt) : base(dalHyCard, dalCardOpt)
        {
        }

        public Tuple<bool, string> Renew(HyCardDTO card, DateTime endDate, decimal cost, string des)
        {
            string refused = Returned(card);
            if (refused != null) return Fail(refused);
            // Only dates count: the new date may be today, but it must be after the current end
            // date when one exists, so with EndDate today, choosing today fails and tomorrow
            // passes.
            if (endDate.Date < DateTime.Today || (card.EndDate.HasValue && endDate.Date <= card.EndDate.Value.Date))
                return Fail("新的有效期须晚于原有效期和今天！");
            if (cost < 0) return Fail("延期费用不能为负数！");
            return Result(m_dalCardOpt.Renew(card.ID, endDate.Date, cost, des), "延期失败！");
        }
    }
}
