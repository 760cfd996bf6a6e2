/*
 * Pairs an employee status view with its business logic, storing both as given, with no null
 * checks. DataInit fills the shifts to choose from and the view's day; Save stores the view's
 * shifts and statuses for that day.
 */
using WelteLor.BLL.EmployeeAttendance;
using WelteLor.DAL.Factory;
using WelteLor.DTO.EmployeeAttendance;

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
            : this(view, BLLCreator.Create<IEmployeeStatusBLL>())
        {
        }

        public void DataInit()
        {
            m_view.Shifts = m_bll.GetShifts();
            GetSchedule();
        }

        public void GetSchedule()
        {
            m_view.Schedule = m_bll.GetSchedule(m_view.Day);
        }

        public bool Save()
        {
            return m_bll.SaveSchedule(m_view.Day, m_view.Schedule);
        }
    }
}
