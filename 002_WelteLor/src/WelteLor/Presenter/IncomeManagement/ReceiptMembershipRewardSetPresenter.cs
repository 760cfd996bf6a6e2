/*
 * Presenter for the membership reward settings screen, with fields for an
 * IReceiptMembershipRewardSetView and its matching business-logic interface. It can be constructed
 * either with both objects or from the view alone.
 */
using WelteLor.BLL.IncomeManagement;

namespace WelteLor.Presenter.IncomeManagement
{
    public class ReceiptMembershipRewardSetPresenter
    {
        private IReceiptMembershipRewardSetView m_view;
        #region 属性

        private WelteLor.BLL.IncomeManagement.IReceiptMembershipRewardSetBLL m_bll;
        #endregion
        public ReceiptMembershipRewardSetPresenter(IReceiptMembershipRewardSetView view, WelteLor.BLL.IncomeManagement.IReceiptMembershipRewardSetBLL bll)
        {
        }

        public ReceiptMembershipRewardSetPresenter(IReceiptMembershipRewardSetView view) 
        { }
    }
}
