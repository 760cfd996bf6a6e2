/*
 * Links a card transfer view with its transfer service, held in private fields that are assigned
 * only at construction.
 */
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
    }
}
