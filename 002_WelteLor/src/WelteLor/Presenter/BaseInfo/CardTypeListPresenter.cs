/*
 * Drives the card-type list screen by reading the search text, query type, show-deleted flag and
 * selected card category from the view, fetching matching rows from the business layer and passing
 * them back. GetCardLBs should run before GetCards, because the category it selects is one of the
 * page filters. Delete and UnDelete tell the view when they succeed and show a message box when
 * they fail.
 */
using System;
using System.Windows.Forms;
using System.Data;
using WelteLor.BLL.BaseInfo;
using WelteLor.DTO.BaseInfo;

namespace WelteLor.Presenter.BaseInfo
{
    public class CardTypeListPresenter
    {
        ICardTypeListView m_view;
        ICardTypeListBLL m_bll;
        /// <summary>
        /// Takes the business layer from the caller, while the other constructor builds the
        /// concrete one itself.
        /// </summary>
        public CardTypeListPresenter(ICardTypeListView view, ICardTypeListBLL bll)
        {
            m_view = view;
            m_bll = bll;
        }
        public CardTypeListPresenter(ICardTypeListView view)
        {
            m_view = view;
            m_bll = new WelteLor.Hcsas.BLL.BaseInfo.CardTypeListBLL();
        }
        public void GetCardLBs()
        {
            var list = m_bll.GetCardLBs();
            m_view.SetCardLBs(list);
            m_view.SelectedCardLB = CardSet.GetUserCardLB();
        }
        public void GetQryTypes()
        {
            var qryTypes= CommBLL.GetQryTypes("CardInfo");
            if (qryTypes != null)
            {
                // The result needs at least two tables: the first lists query types and the second
                // goes to SetTypeIsSenior.
                var dt = qryTypes.Tables[0];
                var dt2 = qryTypes.Tables[1];
                m_view.ShowQryTypes(dt);
                m_view.SetTypeIsSenior(dt2);
            }
        }
        public void GetCards(int pageNum)
        {
            int totalCount = 0;
            // Fetches one page of 50 rows, and totalCount comes back through the out parameter so
            // the view gets the full match count along with the page.
            var dt= m_bll.GetCardInfos(out totalCount, m_view.SearchText, m_view.QryType,m_view.ShowDel, pageNum, 50,m_view.SelectedCardLB); 
            m_view.ShowCards(totalCount, dt);
        }
        public Tuple<int, DataTable> GetCardsForExcel()
        {
            int totalCount = 0;
            // Uses the same filters as GetCards but asks for page 1 with Int32.MaxValue rows, so
            // every matching row is returned for export.
            var dt = m_bll.GetCardInfos(out totalCount, m_view.SearchText, m_view.QryType, m_view.ShowDel, 1, Int32.MaxValue,m_view.SelectedCardLB);
            return new Tuple<int, DataTable>(totalCount, dt); 
        }
        public bool Delete(string id)
        {
            if (m_bll.Delete(id))
            {
                m_view.DeleteSuccess();
                return true;
            }
            MessageBox.Show("删除失败");
            return false;
        }
        public bool UnDelete(string id)
        {
            if (m_bll.UnDelete(id))
            {
                m_view.UnDeleteSuccess();
                return true;
            }
            MessageBox.Show("还原记录失败");
            return false;
        }
    }
}
