/*
 * Ties the member information list view to its service, which is either handed in or built as a
 * default client.
 */
using WelteLor.BLL.MembershipManagement;
using WelteLor.Common;

namespace WelteLor.Presenter.MembershipManagement
{
    public class MembershipInfoListPresenter
    {
        private IMembershipInfoListView m_view;
        private IMembershipInfoListBLL m_bll;
        /// <summary>
        /// Stores the caller's service object as it is, in place of the default client.
        /// </summary>
        public MembershipInfoListPresenter(IMembershipInfoListView view, IMembershipInfoListBLL bll)
        {
            m_view = view;
            m_bll = bll;
        }

        public MembershipInfoListPresenter(IMembershipInfoListView view)
        {
            m_view = view;
            m_bll = new MembershipInfoListBLLClient();
        }
    }
}
