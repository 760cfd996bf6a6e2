/*
 * Ties a card reissue view to its reissue service, and these two fields are the presenter's only
 * state.
 */
using System;
using WelteLor.BLL.MembershipManagement;

namespace WelteLor.Presenter.MembershipManagement
{
    public class MembershipCardReissuePresenter
    {
        private IMembershipCardReissueView m_view;
        private WelteLor.BLL.MembershipManagement.IMembershipCardReissueBLL m_bll;
        /// <summary>
        /// No arguments are checked, so whatever is passed, including null, is kept.
        /// </summary>
        public MembershipCardReissuePresenter(IMembershipCardReissueView view, WelteLor.BLL.MembershipManagement.IMembershipCardReissueBLL bll)
        {
            this.m_view = view;
            this.m_bll = bll;
        }
        /// <summary>
        /// Chains through the main constructor with a new standard reissue service.
        /// </summary>
        public MembershipCardReissuePresenter(IMembershipCardReissueView view)
            : this(view, new WelteLor.BLL.MembershipManagement.MembershipCardReissueBLL())
        {
        }

        public Tuple<bool, string> QueryCard()
        {
            return MembershipCardQuery.Query(m_view, m_bll);
        }

        /// <summary>
        /// 补卡到视图的新卡号;成功后视图的卡为新卡
        /// </summary>
        public Tuple<bool, string> Save()
        {
            Tuple<bool, string> found = MembershipCardQuery.Ensure(m_view, m_bll);
            if (!found.Item1) return found;
            Tuple<bool, string> result = m_bll.Reissue(m_view.Card, m_view.NewCardNo, m_view.Cost, m_view.Des);
            if (result.Item1) m_view.Card = m_bll.GetCard(m_view.NewCardNo);
            return result;
        }
    }
}
