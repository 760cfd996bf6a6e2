/*
 * Presenter that connects the member card list view to ICardListBLL through private fields. Its
 * second constructor takes only the view, with no business-logic object.
 */
using WelteLor.BLL.IncomeManagement;

namespace WelteLor.Presenter.IncomeManagement
{
    public class CardListPresenter
    {
        private ICardListView m_view;
        #region 属性

        private WelteLor.BLL.IncomeManagement.ICardListBLL m_bll;
        #endregion
        public CardListPresenter(ICardListView view, WelteLor.BLL.IncomeManagement.ICardListBLL bll)
        {
        }

        public CardListPresenter(ICardListView view) 
        { }
    }
}
