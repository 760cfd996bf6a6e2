/*
 * 还款彩金: the employees' reward of one repayment (read, changed), with the member's card type and
 * its commission ratios, over Hy_RepaymentDAL.
 */
using System.Data;
using WelteLor.DAL;
using WelteLor.DTO.Hy;

namespace WelteLor.BLL.MembershipManagement
{
    /// <summary>
    /// Passes each request about repayment rewards straight to Hy_RepaymentDAL and adds no checks
    /// of its own. A reward is read by ID and saved with the user's name, or one of its text fields
    /// is changed. The member's card type, that type's commission ratios, the reward list, a
    /// write-off setting and the member's latest reward ID are read for the screen.
    /// </summary>
    public interface IMembershipDebtAndRepayRewardSetBLL
    {
        HyDebtAndRepayReward ModelHyDebtAndRepayReward(int id);
        void UpdateHyDebtAndRepayReward(HyDebtAndRepayReward reward, string userName);
        string GetMemberCardType(string clientID);
        HyCardTypeRatio GetCardTypeRatio(string cardTypeID);
        DataTable GetRewards();
        string GetWriteoffSet(string business);
        void UpdateRewardText(int id, string field, string value);
        int GetLastRewardID(string clientID);
    }

    public class MembershipDebtAndRepayRewardSetBLL : IMembershipDebtAndRepayRewardSetBLL
    {
        /// <summary>
        /// This holds the concrete DAL class rather than an interface, so the Client subclass can
        /// build it with no arguments.
        /// </summary>
        private Hy_RepaymentDAL m_dal;

        public MembershipDebtAndRepayRewardSetBLL(Hy_RepaymentDAL dal)
        {
            m_dal = dal;
        }

        public HyDebtAndRepayReward ModelHyDebtAndRepayReward(int id)
        {
            return m_dal.GetReward(id);
        }

        /// <summary>
        /// userName goes to the DAL together with the reward; nothing here checks either one for
        /// null.
        /// </summary>
        public void UpdateHyDebtAndRepayReward(HyDebtAndRepayReward reward, string userName)
        {
            m_dal.UpdateReward(reward, userName);
        }

        public string GetMemberCardType(string clientID)
        {
            return m_dal.GetMemberCardType(clientID);
        }

        public HyCardTypeRatio GetCardTypeRatio(string cardTypeID)
        {
            return m_dal.GetCardTypeRatio(cardTypeID);
        }

        public DataTable GetRewards()
        {
            return m_dal.GetRewards();
        }

        public string GetWriteoffSet(string business)
        {
            return m_dal.GetWriteoffSet(business);
        }

        /// <summary>
        /// The column name and the value both go through unchecked, so any limit on which fields
        /// may change must come from the caller or the DAL.
        /// </summary>
        public void UpdateRewardText(int id, string field, string value)
        {
            m_dal.UpdateRewardText(id, field, value);
        }

        public int GetLastRewardID(string clientID)
        {
            return m_dal.GetLastRewardID(clientID);
        }
    }

    public class MembershipDebtAndRepayRewardSetBLLClient : MembershipDebtAndRepayRewardSetBLL
    {
        /// <summary>
        /// Each instance built this way gets its own new Hy_RepaymentDAL.
        /// </summary>
        public MembershipDebtAndRepayRewardSetBLLClient() : base(new Hy_RepaymentDAL())
        {
        }
    }
}
