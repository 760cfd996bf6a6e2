/*
 * Drives the card-type list screen by reading the search text, query type, show-deleted flag and
 * page size from the view, fetching matching rows from the business layer and passing them back.
 * GetCardLBs and GetQryTypes fill the view's lookups. Delete and UnDelete return whether they
 * succeeded and show a message box when they fail.
 */
using System;
using System.Windows.Forms;
using System.Data;
using WelteLor.BLL.BaseInfo;
using WelteLor.DAL.Factory;
using WelteLor.DTO.BaseInfo;
using WelteLor.Common;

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
            m_bll = BLLCreator.Create<ICardTypeListBLL>();
        }
        public void GetCardLBs()
        {
            var list = m_bll.GetCardLBs();
            m_view.CardLBs = list;
        }
        public void GetQryTypes()
        {
            // The business layer builds them from CommBLL.GetQryTypes("CardInfo").
            m_view.QryTypes = m_bll.GetQryTypes();
        }
        public IDataForPage<CardTypeListDTO> GetCards(int pageNum)
        {
            // One page of the rows matching the query type and text, in the view's page size.
            var page = m_bll.GetCards(m_view.SelectedQryType, m_view.SelectedValue, pageNum, m_view.PageSize, m_view.ShowDel);
            m_view.Cards = page;
            return page;
        }
        public Tuple<int, DataTable> GetCardsForExcel()
        {
            // Uses the same filters as GetCards but asks for Int32.MaxValue rows, so every matching
            // row is returned for export.
            return m_bll.GetCardsForExcel(m_view.SelectedQryType, m_view.SelectedValue, Int32.MaxValue);
        }
        public bool Delete(string id)
        {
            if (m_bll.Delete(id))
            {
                return true;
            }
            MessageBox.Show("删除失败");
            return false;
        }
        public bool UnDelete(string id)
        {
            if (m_bll.UnDelete(id))
            {
                return true;
            }
            MessageBox.Show("还原记录失败");
            return false;
        }
    }
}
