/*
 * Connects a log list view to its business logic, held in fields that only the constructors set.
 */
using WelteLor.BLL.EmployeeAttendance;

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
            : this(view, new LogListBLL())
        {
        }

    }
}
