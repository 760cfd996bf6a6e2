/*
 * Connects a card type change view with its service, keeping both as private fields set at
 * construction.
 */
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
    }
}
