/*
 * Pairs an additional member card list view with an IAdditionalCardListBLL object. Both
 * constructors end in the two-argument one, which stores the references.
 */
using WelteLor.BLL.MembershipManagement;

namespace WelteLor.Presenter.MembershipManagement
{
    public class AdditionalCardListPresenter
    {
        private IAdditionalCardListView m_view = null;
        private WelteLor.BLL.MembershipManagement.IAdditionalCardListBLL m_bll = null;

        public AdditionalCardListPresenter(IAdditionalCardListView view, WelteLor.BLL.MembershipManagement.IAdditionalCardListBLL bll)
        {
            this.m_view = view;
            this.m_bll = bll;
           
        }

        /// <summary>
        /// Uses a new AdditionalCardListModel as the default BLL.
        /// </summary>
        public AdditionalCardListPresenter(IAdditionalCardListView view)
            : this(view, new Model.MembershipManagement.AdditionalCardListModel())
        {
        }

        public System.Tuple<bool, string> DataQry()
        {
            System.Tuple<bool, string> result = MembershipCardQuery.Query(m_view, m_bll);
            m_view.AddCards = m_bll.GetAddCards(m_view.Card);
            return result;
        }

        public System.Tuple<bool, string> Delete()
        {
            System.Tuple<bool, string> result = m_bll.Delete(m_view.SelectedID);
            if (result.Item1) m_view.AddCards = m_bll.GetAddCards(m_view.Card);
            return result;
        }
    }
}
