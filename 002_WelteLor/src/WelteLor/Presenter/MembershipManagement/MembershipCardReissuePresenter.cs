/*
 * Ties a card reissue view to its reissue service, and these two fields are the presenter's only
 * state.
 */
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
    }
}
