/*
 * Connects the debt and repayment edit view to its service object; the two constructors differ
 * only in where that service comes from.
 */
using WelteLor.BLL.MembershipManagement;

namespace WelteLor.Presenter.MembershipManagement
{
    public class MembershipDebtAndRepayEditSetPresenter
    {
        private IMembershipDebtAndRepayEditSetView m_view;
        private IMembershipDebtAndRepayEditSetBLL m_bll;
        /// <summary>
        /// The caller's IMembershipDebtAndRepayEditSetBLL is stored as given, so any implementation
        /// of the interface can take the default client's place.
        /// </summary>
        public MembershipDebtAndRepayEditSetPresenter(IMembershipDebtAndRepayEditSetView view, IMembershipDebtAndRepayEditSetBLL bll)
        {
            m_view = view;
            m_bll = bll;
        }

        public MembershipDebtAndRepayEditSetPresenter(IMembershipDebtAndRepayEditSetView view)
        {
            m_view = view;
            m_bll = new MembershipDebtAndRepayEditSetBLLClient();
        }
    }
}
