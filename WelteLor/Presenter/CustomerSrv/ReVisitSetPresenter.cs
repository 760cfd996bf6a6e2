/*
 * A follow-up call scheduled for a member (安排回访) with its view: DataInit fills the employees;
 * Save schedules the call the view describes.
 */
using WelteLor.BLL.CustomerSrv;
using WelteLor.DAL.Factory;
using WelteLor.DTO.CustomerSrv;

namespace WelteLor.Presenter.CustomerSrv
{
    public class ReVisitSetPresenter
    {
        private IReVisitSetView m_view;
        /// <summary>
        /// Scheduling goes through the list BLL, which also supplies the employee lookup.
        /// </summary>
        private IReVisitListBLL m_bll;

        public ReVisitSetPresenter(IReVisitSetView view, IReVisitListBLL bll)
        {
            this.m_view = view;
            this.m_bll = bll;
        }

        public ReVisitSetPresenter(IReVisitSetView view)
            : this(view, BLLCreator.Create<IReVisitListBLL>())
        {
        }

        /// <summary>
        /// This fills only the employee list and leaves the view's other inputs untouched.
        /// </summary>
        public void DataInit()
        {
            m_view.Employees = m_bll.GetAllEmployee();
        }

        public bool Save(out string strError)
        {
            // No ID is set, because the DTO describes a new follow-up that goes to Add. Texts are
            // trimmed with null taken as empty, an empty employee ID becomes null, and errors come
            // back in strError.
            ReVisitDTO dto = new ReVisitDTO
            {
                KH_ID = m_view.KhID,
                HF_DATE = m_view.HfDate,
                CONTENT = (m_view.Content ?? "").Trim(),
                SRV_NAME = (m_view.SrvName ?? "").Trim(),
                YG_ID = string.IsNullOrEmpty(m_view.EmployeeID) ? null : m_view.EmployeeID
            };
            return m_bll.Add(dto, out strError);
        }
    }
}
