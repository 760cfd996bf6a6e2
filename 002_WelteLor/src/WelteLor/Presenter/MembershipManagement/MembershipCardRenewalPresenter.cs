/*
 * Joins a card renewal view to the renewal service and fixes both references when the presenter is
 * built.
 */
using WelteLor.BLL.MembershipManagement;

namespace WelteLor.Presenter.MembershipManagement
{
    public class MembershipCardRenewalPresenter
    {
        private IMembershipCardRenewalView m_view;
        private WelteLor.BLL.MembershipManagement.IMembershipCardRenewalBLL m_bll;
        /// <summary>
        /// Accepts any renewal service implementation and stores it along with the view without
        /// validation.
        /// </summary>
        public MembershipCardRenewalPresenter(IMembershipCardRenewalView view, WelteLor.BLL.MembershipManagement.IMembershipCardRenewalBLL bll)
        {
            this.m_view = view;
            this.m_bll = bll;
        }
        /// <summary>
        /// Creates its own default renewal service and passes it to the constructor above.
        /// </summary>
        public MembershipCardRenewalPresenter(IMembershipCardRenewalView view)
            : this(view, new WelteLor.BLL.MembershipManagement.MembershipCardRenewalBLL())
        {
        }
    }
}
