/*
 * Fills a member-list view one page at a time. Each call reads the view's current Condition and
 * asks the business layer for that page of members. Only on the first page does it also fetch the
 * total used for paging. The view must set Condition before the call and must keep TotalPages
 * between calls.
 */
using WelteLor.BLL.BaseInfo;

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
            m_bll = new MembershipListBLL();
        }
        /// <summary>
        /// 获取会员列表
        /// </summary>
        /// <param name="pageNum"></param>
        public void GetMemberships(int pageNum)
        {
            m_view.MembershipList=   m_bll.GetMembershipLists(m_view.Condition, pageNum);
             // The count is queried only when pageNum is 1. For page 3, the view keeps the
             // TotalPages it already holds, so a changed Condition needs a reload from page 1 to
             // refresh the total.
             m_view.TotalPages=pageNum==1? m_bll.GetMembershipListNum(m_view.Condition):m_view.TotalPages;
        }
        /// <summary>
        /// 删除会员
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public bool Delete(string id)
        {
            return true;
        }
        /// <summary>
        /// 恢复会员
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public bool UnDelete(string id)
        {
            return true;
        }
    }
}
