/*
 * Pairs the repayment settings view with an IMembershipRepaymentSetBLL service, which is taken
 * from the caller or created as a default client.
 */
using System;
using WelteLor.BLL.MembershipManagement;
using WelteLor.Common;
using System.Windows.Forms;

namespace WelteLor.Presenter.MembershipManagement
{
    public class MembershipRepaymentSetPresenter
    {
        private IMembershipRepaymentSetView m_view;
        private IMembershipRepaymentSetBLL m_bll;
        public MembershipRepaymentSetPresenter(IMembershipRepaymentSetView view, IMembershipRepaymentSetBLL bll)
        {
            m_view = view;
            m_bll = bll;
        }

        public MembershipRepaymentSetPresenter(IMembershipRepaymentSetView view)
        {
            m_view = view;
            // When only the view is given, the presenter makes and holds its own new client.
            m_bll = new MembershipRepaymentSetBLLClient();
        }

        public Tuple<bool, string> QueryCard()
        {
            Tuple<bool, string> result = MembershipCardQuery.Query(m_view, m_bll);
            m_view.Amount = m_view.Card == null ? 0m : m_view.Card.Debt;
            return result;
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
