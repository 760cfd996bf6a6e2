/*
 * Holds an IStoreRluesSetView and the IStoreRluesSetBLL it works with; both are set once, in the
 * constructors, and never reassigned. GetInfo shows the view's rule; Save stores what the view
 * holds.
 */
using WelteLor.BLL.EmployeeAttendance;
using WelteLor.DAL.Factory;
using WelteLor.DTO.EmployeeAttendance;

namespace WelteLor.Presenter.EmployeeAttendance
{
    public class StoreRluesSetPresenter
    {
        private IStoreRluesSetView m_view;
        private IStoreRluesSetBLL m_bll;

        public StoreRluesSetPresenter(IStoreRluesSetView view, IStoreRluesSetBLL bll)
        {
            this.m_view = view;
            this.m_bll = bll;
        }

        /// <summary>
        /// Defaults to the StoreRluesSetBLL that BLLCreator makes with its data-access object.
        /// </summary>
        public StoreRluesSetPresenter(IStoreRluesSetView view)
            : this(view, BLLCreator.Create<IStoreRluesSetBLL>())
        {
        }

        public void GetInfo()
        {
            StoreRuleDTO dto = m_bll.GetInfo(m_view.RuleID);
            if (dto == null) return;
            m_view.RuleName = dto.NAME;
            m_view.IsPunishment = dto.TYPE == 1;
            m_view.Money = dto.MONEY;
            m_view.Des = dto.DESC;
        }

        public bool Save(out string strError)
        {
            StoreRuleDTO dto = new StoreRuleDTO
            {
                ID = m_view.RuleID,
                NAME = (m_view.RuleName ?? "").Trim(),
                TYPE = m_view.IsPunishment ? 1 : 0,
                MONEY = m_view.Money,
                DESC = m_view.Des
            };
            return m_bll.Save(dto, out strError);
        }
    }
}
