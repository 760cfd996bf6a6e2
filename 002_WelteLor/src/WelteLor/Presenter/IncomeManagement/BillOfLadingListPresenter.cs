/*
 * Presenter for the bill of lading list screen, with private fields for the list view and its
 * business-logic interface. It is created through one of two constructor overloads.
 */
using WelteLor.BLL.IncomeManagement;

namespace WelteLor.Presenter.IncomeManagement
{
    public class BillOfLadingListPresenter
    {
        private IBillOfLadingListView m_view;
        #region 属性

        private WelteLor.BLL.IncomeManagement.IBillOfLadingListBLL m_bll;
        #endregion
        public BillOfLadingListPresenter(IBillOfLadingListView view, WelteLor.BLL.IncomeManagement.IBillOfLadingListBLL bll)
        {
        }

        public BillOfLadingListPresenter(IBillOfLadingListView view) 
        { }
    }
}
