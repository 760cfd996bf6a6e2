/*
 * Presenter for the membership reward package settings screen, with private fields for the package
 * view and its business-logic interface. Its two constructors differ only in whether that
 * business-logic object is supplied by the caller.
 */
using WelteLor.BLL.IncomeManagement;

namespace WelteLor.Presenter.IncomeManagement
{
    public class ReceiptMembershipRewardSetPackagePresenter
    {
        private IReceiptMembershipRewardSetPackageView m_view;
        #region 属性

        private WelteLor.BLL.IncomeManagement.IReceiptMembershipRewardSetPackageBLL m_bll;
        #endregion
        public ReceiptMembershipRewardSetPackagePresenter(IReceiptMembershipRewardSetPackageView view, WelteLor.BLL.IncomeManagement.IReceiptMembershipRewardSetPackageBLL bll)
        {
        }

        public ReceiptMembershipRewardSetPackagePresenter(IReceiptMembershipRewardSetPackageView view) 
        { }
    }
}
