/*
 * Binds the member details editing view to an IMembershipInfoSetBLL service, which is given by the
 * caller or created by the presenter.
 */
using WelteLor.BLL.MembershipManagement;
using WelteLor.Common;

namespace WelteLor.Presenter.MembershipManagement
{
    public class MembershipInfoSetPresenter
    {
        private IMembershipInfoSetView m_view;
        private IMembershipInfoSetBLL m_bll;
       
        public MembershipInfoSetPresenter(IMembershipInfoSetView view, IMembershipInfoSetBLL bll)
        {
            m_view = view;
            m_bll = bll;
        }

        /// <summary>
        /// Without a supplied service, the presenter owns a newly made MembershipInfoSetBLLClient.
        /// </summary>
        public MembershipInfoSetPresenter(IMembershipInfoSetView view)
        {
            m_view = view;
            m_bll = new MembershipInfoSetBLLClient();
        }
    }
}
