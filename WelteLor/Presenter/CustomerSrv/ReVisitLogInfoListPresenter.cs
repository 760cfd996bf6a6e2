/*
 * A member's follow-up log (回访记录) with its view: GetLogs shows every call recorded for the view's
 * member.
 */
using WelteLor.BLL.CustomerSrv;
using WelteLor.DAL.Factory;

namespace WelteLor.Presenter.CustomerSrv
{
    public class ReVisitLogInfoListPresenter
    {
        private IReVisitLogInfoListView m_view;
        private IReVisitLogInfoListBLL m_bll;

        public ReVisitLogInfoListPresenter(IReVisitLogInfoListView view, IReVisitLogInfoListBLL bll)
        {
            this.m_view = view;
            this.m_bll = bll;
        }

        public ReVisitLogInfoListPresenter(IReVisitLogInfoListView view)
            : this(view, BLLCreator.Create<IReVisitLogInfoListBLL>())
        {
        }

        public void GetLogs()
        {
            m_view.Logs = m_bll.GetMemberLogs(m_view.KhID);
        }
    }
}
