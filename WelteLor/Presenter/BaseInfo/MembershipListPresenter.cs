/*
 * Fills a member-list view one page at a time. Each call reads the view's current Condition and
 * asks the business layer for that page of members. Only on the first page does it also fetch the
 * total used for paging. The view must set Condition before the call and must keep TotalPages
 * between calls.
 */
using WelteLor.BLL.BaseInfo;
using WelteLor.DAL.Factory;

namespace WelteLor.Presenter.BaseInfo
{
    public class MembershipListPresenter
    {
        private IMembershipListView m_view;
        private IMembershipListBLL m_bll;
        public MembershipListPresenter(IMembershipListView view, IMembershipListBLL bll)
        {
            m_view = view;
            m_bll = bll;
        }
        public MembershipListPresenter(IMembershipListView view)
        {
            m_view = view;
            m_bll = BLLCreator.Create<IMembershipListBLL>();
        }
        /// <summary>
        /// 获取会员列表
        /// </summary>
        /// <param name="pageNum"></param>
        public void GetMemberships(int pageNum)
        {
            // The view's query, show-deleted flag and page size go with the page number; the page
            // carries its own page count.
            m_view.Memberships = m_bll.GetList(pageNum, m_view.PageSize, m_view.ShowDel, m_view.SelectedQryType, m_view.QryValue);
        }
        /// <summary>
        /// 删除会员
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public bool Delete(string id)
        {
            return m_bll.Delete(id);
        }
        /// <summary>
        /// 恢复会员
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public bool UnDelete(string id)
        {
            return m_bll.UnDelete(id);
        }
    }
}
