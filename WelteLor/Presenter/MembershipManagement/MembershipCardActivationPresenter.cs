/*
 * Binds a card activation view to an activation service, and the presenter holds no state beyond
 * these two references.
 */
using System;
using WelteLor.BLL.MembershipManagement;

namespace WelteLor.Presenter.MembershipManagement
{
    public class MembershipCardActivationPresenter
    {
        private IMembershipCardActivationView m_view;
        private WelteLor.BLL.MembershipManagement.IMembershipCardActivationBLL m_bll;
        /// <summary>
        /// The fields are written only here, so the pairing chosen at construction lasts for the
        /// presenter's lifetime.
        /// </summary>
        public MembershipCardActivationPresenter(IMembershipCardActivationView view, WelteLor.BLL.MembershipManagement.IMembershipCardActivationBLL bll)
        {
            this.m_view = view;
            this.m_bll = bll;
        }
        /// <summary>
        /// Delegates to the constructor above and creates a separate default activation service.
        /// </summary>
        public MembershipCardActivationPresenter(IMembershipCardActivationView view)
            : this(view, new WelteLor.BLL.MembershipManagement.MembershipCardActivationBLL())
        {
        }

        public Tuple<bool, string> QueryCard()
        {
            return MembershipCardQuery.Query(m_view, m_bll);
        }

        /// <summary>
        /// 停用(stop 为 true)或激活
        /// </summary>
        public Tuple<bool, string> Save(bool stop)
        {
            Tuple<bool, string> found = MembershipCardQuery.Ensure(m_view, m_bll);
            if (!found.Item1) return found;
            Tuple<bool, string> result = m_bll.SetActive(m_view.Card, stop, m_view.Des);
            if (result.Item1) m_view.Card = m_bll.GetCard(m_view.CardNo);
            return result;
        }
    }
}
