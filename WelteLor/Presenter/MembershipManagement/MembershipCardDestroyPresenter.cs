/*
 * Associates a card cancellation view with the cancellation service that carries its business
 * rules.
 */
using System;
using WelteLor.BLL.MembershipManagement;

namespace WelteLor.Presenter.MembershipManagement
{
    public class MembershipCardDestroyPresenter
    {
        private IMembershipCardDestroyView m_view;
        private WelteLor.BLL.MembershipManagement.IMembershipCardDestroyBLL m_bll;
        /// <summary>
        /// Both references are stored as given, so a null is kept without any check.
        /// </summary>
        public MembershipCardDestroyPresenter(IMembershipCardDestroyView view, WelteLor.BLL.MembershipManagement.IMembershipCardDestroyBLL bll)
        {
            this.m_view = view;
            this.m_bll = bll;
        }
        /// <summary>
        /// Each call creates a new default service instead of reusing an existing one.
        /// </summary>
        public MembershipCardDestroyPresenter(IMembershipCardDestroyView view)
            : this(view, new WelteLor.BLL.MembershipManagement.MembershipCardDestroyBLL())
        {
        }

        /// <summary>
        /// 查卡,退款金额默认为卡上余额
        /// </summary>
        public Tuple<bool, string> QueryCard()
        {
            Tuple<bool, string> result = MembershipCardQuery.Query(m_view, m_bll);
            m_view.Refund = m_view.Card == null ? 0m : m_view.Card.Balance;
            return result;
        }

        public Tuple<bool, string> Save()
        {
            Tuple<bool, string> found = MembershipCardQuery.Ensure(m_view, m_bll);
            if (!found.Item1) return found;
            Tuple<bool, string> result = m_bll.Destroy(m_view.Card, m_view.Refund, m_view.Des);
            if (result.Item1) m_view.Card = m_bll.GetCard(m_view.CardNo);
            return result;
        }
    }
}
