/*
 * Connects an ILogSetView to its business logic; the first constructor lets a caller inject a
 * substitute ILogSetBLL. DataInit fills the kinds and employees and shows the view's entry; Save
 * stores what the view holds.
 */
using WelteLor.BLL.EmployeeAttendance;
using WelteLor.DAL.Factory;
using WelteLor.DTO.EmployeeAttendance;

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
            : this(view, BLLCreator.Create<ILogSetBLL>())
        {
        }

        public void DataInit()
        {
            m_view.LogTypes = m_bll.GetLogTypes();
            m_view.Employees = m_bll.GetAllEmployee();
            if (m_view.LogID == 0) return;
            OptLogDTO dto = m_bll.GetInfo(m_view.LogID);
            if (dto == null) return;
            m_view.LogDate = dto.LOG_DATE;
            m_view.TypeCode = dto.TYPE_CODE;
            m_view.EmployeeID = dto.EMPLOYEE_ID;
            m_view.Content = dto.CONTENT;
        }

        public bool Save(out string strError)
        {
            OptLogDTO dto = new OptLogDTO
            {
                ID = m_view.LogID,
                LOG_DATE = m_view.LogDate,
                TYPE_CODE = m_view.TypeCode,
                EMPLOYEE_ID = string.IsNullOrEmpty(m_view.EmployeeID) ? null : m_view.EmployeeID,
                CONTENT = (m_view.Content ?? "").Trim()
            };
            return m_bll.Save(dto, out strError);
        }
    }
}
