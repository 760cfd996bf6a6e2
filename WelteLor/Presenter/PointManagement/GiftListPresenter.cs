/*
 * Fills the gift list view: GetList pages the gifts (stopped ones when the view shows them) that
 * match the view's keyword; IsDel stops or restores gifts.
 */
using System.Collections.Generic;
using WelteLor.Common;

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

        /// <summary>
        /// 停用/恢复
        /// </summary>
        public bool IsDel(List<string> ids, bool isDel)
        {
            return m_bll.IsDel(ids, isDel);
        }

        /// <summary>
        /// 获取列表
        /// </summary>
        public void GetList()
        {
            m_view.DataSource = ListPage.Of(m_bll.GetList(m_view.IsShowDel), m_view.KeyWord,
                g => new[] { g.BM, g.NAME }, m_view.PageNum, m_view.PageSize);
        }
    }
}
