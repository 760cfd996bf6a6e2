/*
 * Presenter for the membership receipt settings screen, with private fields for the settings view
 * and IReceiptMembershipSetBLL. It is created through a view-plus-logic constructor or a view-only
 * constructor.
 */
using WelteLor.BLL.IncomeManagement;

namespace WelteLor.Presenter.IncomeManagement
{
    public class ReceiptMembershipSetPresenter
    {
        private IReceiptMembershipSetView m_view;
        #region 属性

        private WelteLor.BLL.IncomeManagement.IReceiptMembershipSetBLL m_bll;
        #endregion
        public ReceiptMembershipSetPresenter(IReceiptMembershipSetView view, WelteLor.BLL.IncomeManagement.IReceiptMembershipSetBLL bll)
        {
        }

        public ReceiptMembershipSetPresenter(IReceiptMembershipSetView view) 
        { }
    }
}
