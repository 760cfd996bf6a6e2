/*
 * Pairs an employee status view with its business logic, storing both as given, with no null
 * checks.
 */
using WelteLor.BLL.EmployeeAttendance;

namespace WelteLor.Presenter.EmployeeAttendance
{
    public class EmployeeStatusPresenter
    {
        private IEmployeeStatusView m_view;
        private IEmployeeStatusBLL m_bll;

        public EmployeeStatusPresenter(IEmployeeStatusView view, IEmployeeStatusBLL bll)
        {
            this.m_view = view;
            this.m_bll = bll;
        }

        /// <summary>
        /// Falls back to a new EmployeeStatusBLL when no logic object is supplied.
        /// </summary>
        public EmployeeStatusPresenter(IEmployeeStatusView view)
            : this(view, new EmployeeStatusBLL())
        {
        }
    }
}
