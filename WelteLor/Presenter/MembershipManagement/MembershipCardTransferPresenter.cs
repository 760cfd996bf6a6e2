/*
 * Links a card transfer view with its transfer service, held in private fields that are assigned
 * only at construction.
 */
using System;
using WelteLor.BLL.MembershipManagement;

namespace WelteLor.Presenter.MembershipManagement
{
    public class MembershipCardTransferPresenter
    {
        private IMembershipCardTransferView m_view;
        private WelteLor.BLL.MembershipManagement.IMembershipCardTransferBLL m_bll;
        /// <summary>
        /// Lets the caller choose the service implementation, and stores both arguments without
        /// null checks.
        /// </summary>
        public MembershipCardTransferPresenter(IMembershipCardTransferView view, WelteLor.BLL.MembershipManagement.IMembershipCardTransferBLL bll)
        {
            this.m_view = view;
            this.m_bll = bll;
        }
        /// <summary>
        /// Creates a separate default transfer service for this presenter and passes it to the
        /// two-argument constructor.
        /// </summary>
        public MembershipCardTransferPresenter(IMembershipCardTransferView view)
            : this(view, new WelteLor.BLL.MembershipManagement.MembershipCardTransferBLL())
        {
        }

        public Tuple<bool, string> QueryOutCard()
        {
            return MembershipCardQuery.Query(m_view, m_bll);
        }

        public Tuple<bool, string> QueryInCard()
        {
            WelteLor.DTO.Hy.HyCardDTO card;
            Tuple<bool, string> result = MembershipCardQuery.Find(m_view.InCardNo, m_bll, out card);
            m_view.InCard = card;
            return result;
        }

        public Tuple<bool, string> Save()
        {
            Tuple<bool, string> found = MembershipCardQuery.Ensure(m_view, m_bll);
            if (!found.Item1) return found;
            if (m_view.InCard == null || m_view.InCard.CardNo != (m_view.InCardNo ?? "").Trim())
            {
                found = QueryInCard();
                if (!found.Item1) return found;
            }
            Tuple<bool, string> result = m_bll.Transfer(m_view.Card, m_view.InCard, m_view.Amount, m_view.Des);
            if (result.Item1)
            {
                m_view.Card = m_bll.GetCard(m_view.Card.CardNo);
                m_view.InCard = m_bll.GetCard(m_view.InCard.CardNo);
            }
            return result;
        }
    }
}
