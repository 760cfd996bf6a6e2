/*
 * Links the balance usage view to an IMembershipMoneyUsedInfoBLL service; callers choose between
 * supplying that service and letting the presenter create its own. DataInit hands the view the
 * card record it names.
 */
using WelteLor.BLL.MembershipManagement;
using WelteLor.Common;
using System.Windows.Forms;

namespace WelteLor.Presenter.MembershipManagement
{
    public class MembershipMoneyUsedInfoPresenter
    {
        private IMembershipMoneyUsedInfoView m_view;
        private IMembershipMoneyUsedInfoBLL m_bll;
        public MembershipMoneyUsedInfoPresenter(IMembershipMoneyUsedInfoView view, IMembershipMoneyUsedInfoBLL bll)
        {
            m_view = view;
            m_bll = bll;
        }

        /// <summary>
        /// Each presenter made here builds a separate default client.
        /// </summary>
        public MembershipMoneyUsedInfoPresenter(IMembershipMoneyUsedInfoView view)
        {
            m_view = view;
            m_bll = new MembershipMoneyUsedInfoBLLClient();
        }

        public void DataInit()
        {
            m_view.Log = m_bll.GetLog(m_view.LogID);
        }
    }
}
