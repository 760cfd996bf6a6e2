/*
 * 会员积分清零 (HyPointClearSetForm): the points of all members' cards, or of the expired cards
 * only, set to zero, one 积分清零 card record each.
 */
using System;
using WelteLor.DAL;

namespace WelteLor.BLL.MembershipManagement
{
    public interface IMembershipPointClearBLL
    {
        /// <summary>
        /// type 0 全部会员,1 已过期的会员;返回清零的会员数
        /// </summary>
        int ClearPoints(int type);
    }

    public class MembershipPointClearBLL : IMembershipPointClearBLL
    {
        IHy_CardOptDAL m_dalCardOpt;

        public MembershipPointClearBLL(IHy_CardOptDAL dalCardOpt)
        {
            this.m_dalCardOpt = dalCardOpt;
        }

        public int ClearPoints(int type)
        {
            return m_dalCardOpt.ClearPoints(type);
        }
    }
}
