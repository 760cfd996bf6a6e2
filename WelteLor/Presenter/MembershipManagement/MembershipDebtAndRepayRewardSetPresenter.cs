/*
 * Pairs the reward settings view for debts and repayments with an
 * IMembershipDebtAndRepayRewardSetBLL service; both references are set once in a constructor and
 * not replaced afterwards.
 */
using WelteLor.BLL.MembershipManagement;
using WelteLor.Common;
using System.Windows.Forms;

namespace WelteLor.Presenter.MembershipManagement
{
    public class MembershipDebtAndRepayRewardSetPresenter
    {
        private IMembershipDebtAndRepayRewardSetView m_view;
        private IMembershipDebtAndRepayRewardSetBLL m_bll;
        public MembershipDebtAndRepayRewardSetPresenter(IMembershipDebtAndRepayRewardSetView view, IMembershipDebtAndRepayRewardSetBLL bll)
        {
            m_view = view;
            m_bll = bll;
        }

        /// <summary>
        /// A new default client is created for every presenter built through this overload.
        /// </summary>
        public MembershipDebtAndRepayRewardSetPresenter(IMembershipDebtAndRepayRewardSetView view)
        {
            m_view = view;
            m_bll = new MembershipDebtAndRepayRewardSetBLLClient();
        }
    }
}
