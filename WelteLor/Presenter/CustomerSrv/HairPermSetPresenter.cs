/*
 * Links an IHairPermSetView to the perm business logic it relies on, fixed at construction.
 * DataInit fills the employees and shows the view's bill's record; Save stores what the view holds.
 */
using WelteLor.BLL.CustomerSrv;
using WelteLor.DAL.Factory;
using WelteLor.DTO.CustomerSrv;

namespace WelteLor.Presenter.CustomerSrv
{
    public class HairPermSetPresenter
    {
        private IHairPermSetView m_view;
        private IHairPermSetBLL m_bll;

        public HairPermSetPresenter(IHairPermSetView view, IHairPermSetBLL bll)
        {
            this.m_view = view;
            this.m_bll = bll;
        }

        /// <summary>
        /// Picks a new HairPermSetBLL when only the view is given.
        /// </summary>
        public HairPermSetPresenter(IHairPermSetView view)
            : this(view, BLLCreator.Create<IHairPermSetBLL>())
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
