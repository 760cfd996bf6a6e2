using System;
using System.Data;
using WelteLor.DAL;
using WelteLor.DTO.Hy;

namespace WelteLor.BLL.MembershipManagement
{
    /// <summary>
    /// 会员消费情况 列表
    /// </summary>
    public class MembershipConsumeListBLL : MembershipCardBLL, IMembershipConsumeListBLL
    {
        public MembershipConsumeListBLL(IHy_CardDAL dalHyCard, IHy_CardOptDAL dalCardOpt) : base(dalHyCard, dalCardOpt)
        {
        }

        public DataTable GetLogs(HyCardDTO card, DateTime begin, DateTime end)
        {
            return card == null ? null : m_dalCardOpt.GetLogs(card.ID, begin, end);
        }
    }

    public class MembershipConsumeListBLLClient : MembershipConsumeListBLL
    {
        public MembershipConsumeListBLLClient() : base(new Hy_CardDAL(), new Hy_CardOptDAL())
        {
        }
    }
}
