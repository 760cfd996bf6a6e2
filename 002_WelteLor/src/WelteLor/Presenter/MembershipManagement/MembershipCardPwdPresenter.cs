/*
 * Couples a card password view with its password service, and both are captured once at
 * construction.
 */
using WelteLor.BLL.MembershipManagement;

namespace WelteLor.Presenter.MembershipManagement
{
    public class MembershipCardPwdPresenter
    {
        private IMembershipCardPwdView m_view;
        private WelteLor.BLL.MembershipManagement.IMembershipCardPwdBLL m_bll;
        /// <summary>
        /// Stores the pair without checking it, and neither field changes after this.
        /// </summary>
        public MembershipCardPwdPresenter(IMembershipCardPwdView view, WelteLor.BLL.MembershipManagement.IMembershipCardPwdBLL bll)
        {
            this.m_view = view;
            this.m_bll = bll;
        }
        /// <summary>
        /// Falls back to a newly created default password service.
        /// </summary>
        public MembershipCardPwdPresenter(IMembershipCardPwdView view)
            : this(view, new WelteLor.BLL.MembershipManagement.MembershipCardPwdBLL())
        {
        }
    }
}
