/*
 * Presenter that connects the member card list view to ICardListBLL through private fields. Its
 * second constructor takes only the view, with no business-logic object.
 */
using WelteLor.BLL.IncomeManagement;
using WelteLor.DAL.Factory;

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
            m_view = view;
            m_bll = bll;
        }

        public CardListPresenter(ICardListView view) 
        {
            m_view = view;
            m_bll = BLLCreator.Create<ICardListBLL>();
        }

        /// <summary>
        /// 按卡号、电话或姓名查一页会员卡
        /// </summary>
        public void DataInit(int pageNum)
        {
            int total;
            m_view.Cards = m_bll.GetCards(m_view.QryValue, pageNum, m_view.PageSize, out total);
            m_view.RecordCount = total;
        }
    }
}
