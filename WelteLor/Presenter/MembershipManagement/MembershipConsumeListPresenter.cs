/*
 * Links the consumption list view to a service behind IMembershipConsumeListBLL and keeps both in
 * fields for the presenter's lifetime; the service is either passed in or created by default.
 */
using System;
using WelteLor.BLL.MembershipManagement;
using WelteLor.Common;
using System.ServiceModel;
using System.Windows.Forms;

namespace WelteLor.Presenter.MembershipManagement
{
    public class MembershipConsumeListPresenter
    {
        private IMembershipConsumeListView m_view;
        private IMembershipConsumeListBLL m_bll;

        public MembershipConsumeListPresenter(IMembershipConsumeListView view, IMembershipConsumeListBLL bll)
        {
            m_view = view;
            m_bll = bll;
        }

        public MembershipConsumeListPresenter(IMembershipConsumeListView view)
        {
            m_view = view;
            // Each presenter built with this constructor gets its own new client instead of
            // sharing one.
            m_bll = new MembershipConsumeListBLLClient();
        }

        /// <summary>
        /// 查卡及其期间内的记录
        /// </summary>
        public Tuple<bool, string> DataQry()
        {
            Tuple<bool, string> result = MembershipCardQuery.Query(m_view, m_bll);
            m_view.Logs = m_bll.GetLogs(m_view.Card, m_view.BeginDate, m_view.EndDate);
            return result;
        }
    }
}
