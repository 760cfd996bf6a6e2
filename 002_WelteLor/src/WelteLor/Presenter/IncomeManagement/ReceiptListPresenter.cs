/*
 * Presenter for the receipt list screen, with IReceiptListView and IReceiptListBLL fields. It
 * offers one constructor taking both objects and one taking only the view.
 */
using WelteLor.BLL.IncomeManagement;

namespace WelteLor.Presenter.IncomeManagement
{
    public class ReceiptListPresenter
    {
        private IReceiptListView m_view;
        #region 属性

        private WelteLor.BLL.IncomeManagement.IReceiptListBLL m_bll;
        #endregion
        public ReceiptListPresenter(IReceiptListView view, WelteLor.BLL.IncomeManagement.IReceiptListBLL bll)
        {
        }

        public ReceiptListPresenter(IReceiptListView view) 
        { }
    }
}
