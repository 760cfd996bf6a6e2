/*
 * Presenter for the membership receipt list screen, with private fields for the list view and
 * IReceiptMembershipListBLL. A second constructor overload accepts only the view, without a
 * business-logic object.
 */
using WelteLor.BLL.IncomeManagement;

namespace WelteLor.Presenter.IncomeManagement
{
    public class ReceiptMembershipListPresenter
    {
        private IReceiptMembershipListView m_view;
        #region 属性

        private WelteLor.BLL.IncomeManagement.IReceiptMembershipListBLL m_bll;
        #endregion
        public ReceiptMembershipListPresenter(IReceiptMembershipListView view, WelteLor.BLL.IncomeManagement.IReceiptMembershipListBLL bll)
        {
        }

        public ReceiptMembershipListPresenter(IReceiptMembershipListView view) 
        { }
    }
}
