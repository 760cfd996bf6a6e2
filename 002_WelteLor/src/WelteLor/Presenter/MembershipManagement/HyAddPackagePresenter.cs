/*
 * Links a package purchase view to the service behind it; both are fixed when the presenter is
 * created.
 */

namespace WelteLor.Presenter.MembershipManagement
{
    public class HyAddPackagePresenter
    {
        private IHyAddPackageView m_view;
        private WelteLor.BLL.MembershipManagement.IMembershipAddPackageBLL m_bll;
        /// <summary>
        /// Assigns the view and service without checking them, and this is the only place either
        /// field is set.
        /// </summary>
        public HyAddPackagePresenter(IHyAddPackageView view, WelteLor.BLL.MembershipManagement.IMembershipAddPackageBLL bll)
        {
            this.m_view = view;
            this.m_bll = bll;
        }
        /// <summary>
        /// Gives each presenter a new standard package service by chaining to the constructor
        /// above.
        /// </summary>
        public HyAddPackagePresenter(IHyAddPackageView view)
            : this(view, new WelteLor.BLL.MembershipManagement.MembershipAddPackageBLL())
        {
        }
        internal void DataInit()
        {
        }
    }
}
