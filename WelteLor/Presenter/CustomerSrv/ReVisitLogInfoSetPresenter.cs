/*
 * A follow-up call recorded (回访记录) with its view: DataInit fills the employees and the results
 * and, for a scheduled follow-up, shows its member, content and employee; Save records the call.
 */
using WelteLor.BLL.CustomerSrv;
using WelteLor.DAL.Factory;
using WelteLor.DTO.CustomerSrv;

namespace WelteLor.Presenter.CustomerSrv
{
    public class ReVisitLogInfoSetPresenter
    {
        private IReVisitLogInfoSetView m_view;
        private IReVisitLogInfoSetBLL m_bll;
        /// <summary>
        /// This is used only to read the scheduled follow-up that DataInit shows. The log itself is
        /// saved through m_bll.
        /// </summary>
        private IReVisitListBLL m_bllList;

        public ReVisitLogInfoSetPresenter(IReVisitLogInfoSetView view, IReVisitLogInfoSetBLL bll, IReVisitListBLL bllList)
        {
            this.m_view = view;
            this.m_bll = bll;
            this.m_bllList = bllList;
        }

        public ReVisitLogInfoSetPresenter(IReVisitLogInfoSetView view)
            : this(view, BLLCreator.Create<IReVisitLogInfoSetBLL>(), BLLCreator.Create<IReVisitListBLL>())
        {
        }

        public void DataInit()
        {
            m_view.Employees = m_bll.GetAllEmployee();
            m_view.Results = m_bll.GetResults();
            // ReVisitID 0 is a call not tied to a scheduled follow-up, so only the lookups are
            // filled. A follow-up the BLL cannot find is treated the same way.
            if (m_view.ReVisitID == 0) return;
            ReVisitDTO dto = m_bllList.GetReVisit(m_view.ReVisitID);
            if (dto == null) return;
            m_view.KhID = dto.KH_ID;
            // Name and card number go into one string: name "Li" and card "1001" show "Li 1001".
            // KhName has no getter, so this text is never saved.
            m_view.KhName = dto.KH_NAME + " " + dto.CARDNO;
            m_view.Content = dto.CONTENT;
            m_view.EmployeeID = dto.YG_ID;
        }

        public bool Save(out string strError)
        {
            // HF_ID links the log to its follow-up, 0 for none. Log time, result and next date are
            // taken as the view gives them, the content is trimmed, and an empty employee ID is
            // sent as null.
            ReVisitLogDTO dto = new ReVisitLogDTO
            {
                HF_ID = m_view.ReVisitID,
                KH_ID = m_view.KhID,
                LOG_TIME = m_view.LogTime,
                YG_ID = string.IsNullOrEmpty(m_view.EmployeeID) ? null : m_view.EmployeeID,
                RESULT = m_view.Result,
                CONTENT = (m_view.Content ?? "").Trim(),
                NEXT_DATE = m_view.NextDate
            };
            return m_bll.Save(dto, out strError);
        }
    }
}
