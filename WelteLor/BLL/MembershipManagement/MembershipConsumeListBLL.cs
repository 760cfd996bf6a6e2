/*
 * Runs read-only member history queries: each method hands its arguments to the card operation
 * data access and returns the DataTable it gives, with no checks beyond the null card in GetLogs.
 */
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
            // A null card returns null without querying, so callers must handle a null table.
            return card == null ? null : m_dalCardOpt.GetLogs(card.ID, begin, end);
        }

        /// <summary>
        /// 会员(clientID)的收银单;all 时不限日期
        /// </summary>
        public DataTable GetConsumes(string clientID, DateTime begin, DateTime end, bool all)
        {
            // clientID is passed on unchecked, so a null or unknown client reaches the data access
            // as is, and the same holds for GetSaves, GetTransfers and GetPoints.
            return m_dalCardOpt.GetConsumes(clientID, begin, end, all);
        }

        /// <summary>
        /// 单据的明细行:consumeLines 为消费项目,否则为计次等其他行
        /// </summary>
        public DataTable GetConsumeItems(string saleNo, bool consumeLines)
        {
            return m_dalCardOpt.GetConsumeItems(saleNo, consumeLines);
        }

        /// <summary>
        /// 储值明细:开卡、充值、充次与还款记录;all 时不限日期
        /// </summary>
        public DataTable GetSaves(string clientID, DateTime begin, DateTime end, bool all)
        {
            return m_dalCardOpt.GetSaves(clientID, begin, end, all);
        }

        /// <summary>
        /// 转入、转出记录
        /// </summary>
        public DataTable GetTransfers(string clientID)
        {
            return m_dalCardOpt.GetTransfers(clientID);
        }

        /// <summary>
        /// 期间内某类记录(logType)的积分
        /// </summary>
        public DataTable GetPoints(string clientID, DateTime begin, DateTime end, string logType)
        {
            return m_dalCardOpt.GetPoints(clientID, begin, end, logType);
        }
    }

    /// <summary>
    /// Adds a parameterless constructor that builds the default Hy_CardDAL and Hy_CardOptDAL, since
    /// the base class has none.
    /// </summary>
    public class MembershipConsumeListBLLClient : MembershipConsumeListBLL
    {
        public MembershipConsumeListBLLClient() : base(new Hy_CardDAL(), new Hy_CardOptDAL())
        {
        }
    }
}
