/*
 * Connects an ILogSetView to its business logic; the first constructor lets a caller inject a
 * substitute ILogSetBLL.
 */
using WelteLor.BLL.EmployeeAttendance;

namespace WelteLor.Presenter.EmployeeAttendance
{
    public class LogSetPresenter
    {
        private ILogSetView m_view;
        private ILogSetBLL m_bll;

        public LogSetPresenter(ILogSetView view, ILogSetBLL bll)
        {
            this.m_view = view;
            this.m_bll = bll;
        }

        /// <summary>
        /// Otherwise a new LogSetBLL is created here.
        /// </summary>
        public LogSetPresenter(ILogSetView view)
            : this(view, new LogSetBLL())
        {
        }

    }
}
