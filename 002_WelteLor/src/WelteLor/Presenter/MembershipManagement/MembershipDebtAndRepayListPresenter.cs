/*
 * Holds the debt and repayment list view together with its IMembershipDebtAndRepayListBLL service,
 * which the caller either supplies or leaves to the presenter to create.
 */
using WelteLor.BLL.MembershipManagement;
using WelteLor.Common;
using System.Windows.Forms;

namespace WelteLor.Presenter.MembershipManagement
{
    public class MembershipDebtAndRepayListPresenter
    {
        private IMembershipDebtAndRepayListView m_view;
        private IMembershipDebtAndRepayListBLL m_bll;

        public MembershipDebtAndRepayListPresenter(IMembershipDebtAndRepayListView view, IMembershipDebtAndRepayListBLL bll)
        {
            m_view = view;
            m_bll = bll;
        }

        public MembershipDebtAndRepayListPresenter(IMembershipDebtAndRepayListView view)
        {
            m_view = view;
            // With only the view given, the presenter makes and keeps a fresh
            // MembershipDebtAndRepayListBLLClient as its service.
            m_bll = new MembershipDebtAndRepayListBLLClient();
        }
    }
}
