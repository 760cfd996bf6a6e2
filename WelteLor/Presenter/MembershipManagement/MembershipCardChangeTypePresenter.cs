/*
 * Connects a card type change view with its service, keeping both as private fields set at
 * construction.
 */
using System;
using WelteLor.BLL.MembershipManagement;

namespace WelteLor.Presenter.MembershipManagement
{
    public class MembershipCardChangeTypePresenter
    {
        private IMembershipCardChangeTypeView m_view;
        private WelteLor.BLL.MembershipManagement.IMembershipCardChangeTypeBLL m_bll;
        /// <summary>
        /// Accepts any implementation of the service interface, so a caller can pass a different
        /// one; both values are stored without validation.
        /// </summary>
        public MembershipCardChangeTypePresenter(IMembershipCardChangeTypeView view, WelteLor.BLL.MembershipManagement.IMembershipCardChangeTypeBLL bll)
        {
            this.m_view = view;
            this.m_bll = bll;
        }
        /// <summary>
        /// When no service is passed, a new standard one is created for this presenter alone.
        /// </summary>
        public MembershipCardChangeTypePresenter(IMembershipCardChangeTypeView view)
            : this(view, new WelteLor.BLL.MembershipManagement.MembershipCardChangeTypeBLL())
        {
        }

        public void DataInit()
        {
            m_view.CardTypes = m_bll.GetCardTypes();
        }

        public Tuple<bool, string> QueryCard()
        {
            return MembershipCardQuery.Query(m_view, m_bll);
        }

        public Tuple<bool, string> Save()
        {
            Tuple<bool, string> found = MembershipCardQuery.Ensure(m_view, m_bll);
            if (!found.Item1) return found;
            Tuple<bool, string> result = m_bll.ChangeType(m_view.Card, m_view.NewCardTypeID, m_view.Des);
            if (result.Item1) m_view.Card = m_bll.GetCard(m_view.CardNo);
            return result;
        }
    }
}
