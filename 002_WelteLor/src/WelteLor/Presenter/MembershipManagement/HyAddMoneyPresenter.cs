/*
 * Pairs a money top-up view with its service, storing both once at construction.
 */

namespace WelteLor.Presenter.MembershipManagement
{
    public class HyAddMoneyPresenter
    {
        private IHyAddMoneyView m_view;
        private WelteLor.BLL.MembershipManagement.IMembershipAddMoneyBLL m_bll;
        /// <summary>
        /// Keeps both arguments exactly as given, with no null checks.
        /// </summary>
        public HyAddMoneyPresenter(IHyAddMoneyView view, WelteLor.BLL.MembershipManagement.IMembershipAddMoneyBLL bll)
        {
            this.m_view = view;
            this.m_bll = bll;
        }
        /// <summary>
        /// Chains to the two-argument constructor with a new default service, so each presenter
        /// owns its own instance.
        /// </summary>
        public HyAddMoneyPresenter(IHyAddMoneyView view)
            : this(view, new WelteLor.BLL.MembershipManagement.MembershipAddMoneyBLL())
        {
        }
        internal void DataInit()
        {
        }
    }
}
