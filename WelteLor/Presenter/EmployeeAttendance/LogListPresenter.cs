/*
 * Connects a log list view to its business logic, held in fields that only the constructors set.
 * GetLogs shows the entries of the view's dates and kind; Delete removes one.
 */
using WelteLor.BLL.EmployeeAttendance;
using WelteLor.DAL.Factory;
using WelteLor.DTO.EmployeeAttendance;

namespace WelteLor.Presenter.EmployeeAttendance
{
    public class LogListPresenter
    {
        private ILogListView m_view;
        private ILogListBLL m_bll;

        public LogListPresenter(ILogListView view, ILogListBLL bll)
        {
            this.m_view = view;
            this.m_bll = bll;
        }

        /// <summary>
        /// Uses a new LogListBLL by default.
        /// </summary>
        public LogListPresenter(ILogListView view)
            : this(view, BLLCreator.Create<ILogListBLL>())
        {
        }

        public void DataInit()
        {
            m_view.LogTypes = m_bll.GetLogTypes();
        }

        public void GetLogs()
        {
            m_view.Logs = m_bll.GetLogs(m_view.BeginDate, m_view.EndDate, m_view.TypeCode);
        }

        public bool Delete(int id)
        {
            return m_bll.Delete(id);
        }
    }
}
