/*
 * Ties an ICosmetologySetView to business logic held in a private field that only the constructors
 * assign.
 * DataInit fills the employees and shows the view's record; Save stores what the view holds.
 */
using WelteLor.BLL.CustomerSrv;
using WelteLor.DAL.Factory;
using WelteLor.DTO.CustomerSrv;

namespace WelteLor.Presenter.CustomerSrv
{
    public class CosmetologySetPresenter
    {
        private ICosmetologySetView m_view;
        private ICosmetologySetBLL m_bll;

        public CosmetologySetPresenter(ICosmetologySetView view, ICosmetologySetBLL bll)
        {
            this.m_view = view;
            this.m_bll = bll;
        }

        /// <summary>
        /// Chains with a new CosmetologySetBLL as that logic.
        /// </summary>
        public CosmetologySetPresenter(ICosmetologySetView view)
            : this(view, BLLCreator.Create<ICosmetologySetBLL>())
        {
        }

        public void DataInit()
        {
            m_view.Employees = m_bll.GetAllEmployee();
            if (m_view.RecordID == 0) return;
            CosmetologyDTO dto = m_bll.GetRecord(m_view.RecordID);
            if (dto == null) return;
            m_view.KhID = dto.KH_ID;
            m_view.KhName = dto.KH_NAME + " " + dto.CARDNO;
            m_view.RecDate = dto.REC_DATE;
            m_view.SkinType = dto.SKIN_TYPE;
            m_view.SkinState = dto.SKIN_STATE;
            m_view.Care = dto.CARE;
            m_view.Products = dto.PRODUCTS;
            m_view.Advice = dto.ADVICE;
            m_view.EmployeeID = dto.YG_ID;
        }

        public bool Save(out string strError)
        {
            CosmetologyDTO dto = new CosmetologyDTO
            {
                ID = m_view.RecordID,
                KH_ID = m_view.KhID,
                REC_DATE = m_view.RecDate,
                SKIN_TYPE = (m_view.SkinType ?? "").Trim(),
                SKIN_STATE = (m_view.SkinState ?? "").Trim(),
                CARE = (m_view.Care ?? "").Trim(),
                PRODUCTS = (m_view.Products ?? "").Trim(),
                ADVICE = (m_view.Advice ?? "").Trim(),
                YG_ID = string.IsNullOrEmpty(m_view.EmployeeID) ? null : m_view.EmployeeID
            };
            return m_bll.Save(dto, out strError);
        }
    }
}
