/*
 * Pairs a gift list view with an IGiftListBLL object and keeps both references.
 */

namespace WelteLor.Presenter.PointManagement
{
    public class GiftListPresenter
    {
        private IGiftListView m_view = null;
        private WelteLor.BLL.PointManagement.IGiftListBLL m_bll = null;

        /// <summary>
        /// Assigns the arguments unchanged and without null checks. The one-argument overload
        /// passes a new GiftListModel here.
        /// </summary>
        public GiftListPresenter(IGiftListView view, WelteLor.BLL.PointManagement.IGiftListBLL bll)
        {
            this.m_view = view;
            this.m_bll = bll;
           
        }

        public GiftListPresenter(IGiftListView view)
            : this(view, new Model.PointManagement.GiftListModel())
        {
        }
    }
}
