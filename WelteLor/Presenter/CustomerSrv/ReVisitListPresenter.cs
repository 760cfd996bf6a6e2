/*
 * The follow-up calls (预约回访) with their view: GetDue shows the calls due by the view's end date,
 * GetDone those done in its period, GetLogs the calls recorded in its period (回访日志), each by the
 * view's key; GetReVisit reads one follow-up.
 */
using WelteLor.BLL.CustomerSrv;
using WelteLor.DAL.Factory;
using WelteLor.DTO.CustomerSrv;

namespace WelteLor.Presenter.CustomerSrv
{
    public class ReVisitListPresenter
    {
        private IReVisitListView m_view;
        private IReVisitListBLL m_bll;
        private IReVisitLogListBLL m_bllLog;

        public ReVisitListPresenter(IReVisitListView view, IReVisitListBLL bll, IReVisitLogListBLL bllLog)
        {
            this.m_view = view;
            this.m_bll = bll;
            this.m_bllLog = bllLog;
        }

        public ReVisitListPresenter(IReVisitListView view)
            : this(view, BLLCreator.Create<IReVisitListBLL>(), BLLCreator.Create<IReVisitLogListBLL>())
        {
        }

        public void GetDue()
        {
            m_view.DueList = m_bll.GetDue(m_view.EndDate, m_view.Key);
        }

        public void GetDone()
        {
            m_view.DoneList = m_bll.GetDone(m_view.BeginDate, m_view.EndDate, m_view.Key);
        }

        public void GetLogs()
        {
            m_view.Logs = m_bllLog.GetLogs(m_view.BeginDate, m_view.EndDate, m_view.Key);
        }

        public ReVisitDTO GetReVisit(int id)
        {
            return m_bll.GetReVisit(id);
        }
    }
}
