/*
 * Pairs an additional card transfer view with an IAdditionalCardTransferSetBLL object, holding
 * both references set by the two-argument constructor.
 */
using WelteLor.BLL.MembershipManagement;

namespace WelteLor.Presenter.MembershipManagement
{
    public class AdditionalCardTransferSetPresenter
    {
        private IAdditionalCardTransferSetView m_view = null;
        private WelteLor.BLL.MembershipManagement.IAdditionalCardTransferSetBLL m_bll = null;

        public AdditionalCardTransferSetPresenter(IAdditionalCardTransferSetView view, WelteLor.BLL.MembershipManagement.IAdditionalCardTransferSetBLL bll)
        {
            this.m_view = view;
            this.m_bll = bll;
           
        }

        /// <summary>
        /// Chains with a new AdditionalCardTransferSetModel, so each presenter built this way gets
        /// its own BLL instance rather than a shared one.
        /// </summary>
        public AdditionalCardTransferSetPresenter(IAdditionalCardTransferSetView view)
            : this(view, new Model.MembershipManagement.AdditionalCardTransferSetModel())
        {
        }

        public System.Tuple<bool, string> QueryToCard()
        {
            WelteLor.DTO.Hy.HyCardDTO card;
            System.Tuple<bool, string> result = MembershipCardQuery.Find(m_view.ToCardNo, m_bll, out card);
            m_view.ToCard = card;
            return result;
        }

        public System.Tuple<bool, string> Save()
        {
            System.Tuple<bool, string> found = MembershipCardQuery.Ensure(m_view, m_bll);
            if (!found.Item1) return found;
            if (m_view.ToCard == null || m_view.ToCard.CardNo != (m_view.ToCardNo ?? "").Trim())
            {
                found = QueryToCard();
                if (!found.Item1) return found;
            }
            return m_bll.Move(m_view.Card, m_view.AddCardID, m_view.ToCard);
        }
    }
}
