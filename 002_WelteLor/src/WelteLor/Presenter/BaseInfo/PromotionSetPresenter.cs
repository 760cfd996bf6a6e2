/*
 * Loads, creates and saves one promotion for the edit screen, sharing a PromotionSetDTO through
 * the view's data property. GetInfo must run first: it builds defaults for a new record or fetches
 * the stored one. Add or Update then send that same object to the BLL.
 */
using WelteLor.BLL.BaseInfo;
using WelteLor.DTO.BaseInfo;

namespace WelteLor.Presenter.BaseInfo
{
    public class PromotionSetPresenter
    {
        private IPromotionSetView m_view;
        private IPromotionSetBLL m_bll;

        public PromotionSetPresenter(IPromotionSetView view, IPromotionSetBLL bll)
        {
            this.m_view = view;
            this.m_bll = bll;
        }

        public PromotionSetPresenter(IPromotionSetView view)
        {
            this.m_view = view;
            this.m_bll = new PromotionSetBLL();
        }

        public void GetInfo()
        {
            // The literal DataID "NEW" marks a new record. Any other value loads from the BLL,
            // which is called with no ID.
            if (m_view.DataID == "NEW")
            {
                m_view.data = this.DataInit();
            }
            else
            {
                m_view.data = this.m_bll.GetInfo();
                // Takes the first discount unit whose PromotionID matches. If none match,
                // UnitForDiscountID keeps the value the BLL returned.
                foreach (UnitForDiscountDTO ufd in m_view.data.UnitForDiscount)
                {
                    if (ufd.PromotionID == m_view.data.PromotionID)
                    {
                        m_view.data.UnitForDiscountID = ufd.ID;
                        break;
                    }
                }
            }
        }

        public bool Add()
        {
            return this.m_bll.Add(m_view.data);
        }


        public bool Update()
        {
            return this.m_bll.Update(m_view.data);
        }

        public void GetUfds()
        {
            m_view.UnitForDiscountDatasource = m_bll.GetUfds();
        }

        /// <summary>
        /// Sets the product, service and charge discounts to 10.0, and other fields keep the DTO
        /// defaults.
        /// </summary>
        private PromotionSetDTO DataInit()
        {
            PromotionSetDTO data = new PromotionSetDTO();
            data.ProductDiscount = 10.0;
            data.ServiceDiscount = 10.0;
            data.ChargeDiscount = 10.0;

            return data;
        }
    }
}
