/*
 * Associates a card cancellation view with the cancellation service that carries its business
 * rules.
 */
using WelteLor.BLL.MembershipManagement;

namespace WelteLor.Presenter.MembershipManagement
{
    public class MembershipCardDestroyPresenter
    {
        private IMembershipCardDestroyView m_view;
        private WelteLor.BLL.MembershipManagement.IMembershipCardDestroyBLL m_bll;
        /// <summary>
        /// Both references are stored as given, so a null is kept without any check.
        /// </summary>
        public MembershipCardDestroyPresenter(IMembershipCardDestroyView view, WelteLor.BLL.MembershipManagement.IMembershipCardDestroyBLL bll)
        {
            this.m_view = view;
            this.m_bll = bll;
        }
        /// <summary>
        /// Each call creates a new default service instead of reusing an existing one.
        /// </summary>
        public MembershipCardDestroyPresenter(IMembershipCardDestroyView view)
            : this(view, new WelteLor.BLL.MembershipManagement.MembershipCardDestroyBLL())
        {
        }
    }
}
