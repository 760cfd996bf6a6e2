/*
 * Pairs an IHairColorSetView with its hair colour business logic, both stored unchanged when the
 * presenter is built.
 * DataInit fills the employees and shows the view's bill's record; Save stores what the view holds.
 */
using WelteLor.BLL.CustomerSrv;
using WelteLor.DAL.Factory;
using WelteLor.DTO.CustomerSrv;

namespace WelteLor.Presenter.CustomerSrv
{
    public class HairColorSetPresenter
    {
        private IHairColorSetView m_view;
        private IHairColorSetBLL m_bll;

        public HairColorSetPresenter(IHairColorSetView view, IHairColorSetBLL bll)
        {
            this.m_view = view;
            this.m_bll = bll;
        }

        /// <summary>
        /// Creates a default HairColorSetBLL for it.
        /// </summary>
        public HairColorSetPresenter(IHairColorSetView view)
            : this(view, BLLCreator.Create<IHairColorSetBLL>())
        {
        }

        public void DataInit()
        {
            m_view.Employees = m_bll.GetAllEmployee();
            HairRecordDTO dto = m_bll.GetRecord(m_view.Dno);
            if (dto == null) return;
            m_view.HairState = dto.HAIR_STATE;
            m_view.Product = dto.PRODUCT;
            m_view.Spec = dto.SPEC;
            m_view.Mix = dto.MIX;
            m_view.Minutes = dto.MINUTES;
            m_view.EmployeeID = dto.YG_ID;
            m_view.Memo = dto.MEMO;
        }

        public bool Save(out string strError)
        {
            HairRecordDTO dto = new HairRecordDTO
            {
                DNO = m_view.Dno,
                HAIR_STATE = (m_view.HairState ?? "").Trim(),
                PRODUCT = (m_view.Product ?? "").Trim(),
                SPEC = (m_view.Spec ?? "").Trim(),
                MIX = (m_view.Mix ?? "").Trim(),
                MINUTES = m_view.Minutes,
                YG_ID = string.IsNullOrEmpty(m_view.EmployeeID) ? null : m_view.EmployeeID,
                MEMO = (m_view.Memo ?? "").Trim()
            };
            return m_bll.Save(dto, out strError);
        }
    }
}
