/*
 * Presenter for the bill of lading list screen, with private fields for the list view and its
 * business-logic interface. It is created through one of two constructor overloads.
 */
using WelteLor.BLL.IncomeManagement;
using WelteLor.DAL.Factory;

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
            m_view = view;
            m_bll = bll;
        }

        public BillOfLadingListPresenter(IBillOfLadingListView view) 
        {
            m_view = view;
            m_bll = BLLCreator.Create<IBillOfLadingListBLL>();
        }

        /// <summary>
        /// 时间段内卖出的产品
        /// </summary>
        public void DataInit()
        {
            m_view.Products = m_bll.GetProducts(m_view.BeginDate, m_view.EndDate);
        }
    }
}
