/*
 * Connects the debt and repayment edit view to its service object; the two constructors differ
 * only in where that service comes from.
 */
using System;
using WelteLor.BLL.MembershipManagement;

namespace WelteLor.Presenter.MembershipManagement
{
    public class MembershipDebtAndRepayEditSetPresenter
    {
        private IMembershipDebtAndRepayEditSetView m_view;
        private IMembershipDebtAndRepayEditSetBLL m_bll;
        /// <summary>
        /// The caller's IMembershipDebtAndRepayEditSetBLL is stored as given, so any implementation
        /// of the interface can take the default client's place.
        /// </summary>
        public MembershipDebtAndRepayEditSetPresenter(IMembershipDebtAndRepayEditSetView view, IMembershipDebtAndRepayEditSetBLL bll)
        {
            m_view = view;
            m_bll = bll;
        }

        public MembershipDebtAndRepayEditSetPresenter(IMembershipDebtAndRepayEditSetView view)
        {
            m_view = view;
            m_bll = new MembershipDebtAndRepayEditSetBLLClient();
        }

        public Tuple<bool, string> QueryCard()
        {
            return MembershipCardQuery.Query(m_view, m_bll);
        }

        public System.Data.DataTable GetDebts()
        {
            return m_bll.GetDebts(m_view.Card);
        }

        public Tuple<bool, string> Save()
        {
            Tuple<bool, string> found = MembershipCardQuery.Ensure(m_view, m_bll);
            if (!found.Item1) return found;
            Tuple<bool, string> result = m_bll.Repay(m_view.Card, m_view.DebtLogID, m_view.Amount, m_view.PayType, m_view.Des);
            if (result.Item1) m_view.Card = m_bll.GetCard(m_view.CardNo);
            return result;
        }
    }
}
