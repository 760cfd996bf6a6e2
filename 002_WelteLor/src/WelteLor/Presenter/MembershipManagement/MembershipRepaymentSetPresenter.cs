/*
 * Pairs the repayment settings view with an IMembershipRepaymentSetBLL service, which is taken
 * from the caller or created as a default client.
 */
using WelteLor.BLL.MembershipManagement;
using WelteLor.Common;
using System.Windows.Forms;

namespace WelteLor.Presenter.MembershipManagement
{
    public class MembershipRepaymentSetPresenter
    {
        private IMembershipRepaymentSetView m_view;
        private IMembershipRepaymentSetBLL m_bll;
        public MembershipRepaymentSetPresenter(IMembershipRepaymentSetView view, IMembershipRepaymentSetBLL bll)
        {
            m_view = view;
            m_bll = bll;
        }

        public MembershipRepaymentSetPresenter(IMembershipRepaymentSetView view)
        {
            m_view = view;
            // When only the view is given, the presenter makes and holds its own new client.
            m_bll = new MembershipRepaymentSetBLLClient();
        }
    }
}
