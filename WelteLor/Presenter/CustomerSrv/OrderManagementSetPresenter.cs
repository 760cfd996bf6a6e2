/*
 * One appointment (预约登记) with its view: DataInit fills the employees and service items and shows
 * the view's appointment; Save books or changes it from what the view holds.
 */
using WelteLor.BLL.CustomerSrv;
using WelteLor.DAL.Factory;
using WelteLor.DTO.CustomerSrv;

namespace WelteLor.Presenter.CustomerSrv
{
    public class OrderManagementSetPresenter
    {
        private IOrderManagementSetView m_view;
        private IOrderManagementSetBLL m_bll;

        public OrderManagementSetPresenter(IOrderManagementSetView view, IOrderManagementSetBLL bll)
        {
            this.m_view = view;
            this.m_bll = bll;
        }

        public OrderManagementSetPresenter(IOrderManagementSetView view)
            : this(view, BLLCreator.Create<IOrderManagementSetBLL>())
        {
        }

        public void DataInit()
        {
            // The lookups are filled first, also for a new appointment, so they are in place even
            // when the early returns below are taken.
            m_view.Employees = m_bll.GetAllEmployee();
            m_view.SrvItems = m_bll.GetSrvItems();
            // ID 0 is a new appointment. An ID the BLL does not find (null) also leaves the fields
            // as they are.
            if (m_view.OrderID == 0) return;
            OrderDTO dto = m_bll.GetOrder(m_view.OrderID);
            if (dto == null) return;
            m_view.KhID = dto.KH_ID;
            m_view.KhName = dto.KH_NAME;
            m_view.OrderTel = dto.ORDER_TEL;
            m_view.OrderTime = dto.ORDER_TIME;
            m_view.EmployeeID = dto.YG_ID;
            m_view.SrvID = dto.SRV_ID;
            m_view.Memo = dto.MEMO;
        }

        public bool Save(out string strError)
        {
            // Text is trimmed, with null taken as empty, and an empty employee or service ID is
            // sent as null, so the BLL gets no empty-string IDs. OrderItem, the service's name, is
            // read separately from SrvID.
            OrderDTO dto = new OrderDTO
            {
                ID = m_view.OrderID,
                KH_ID = m_view.KhID,
                KH_NAME = (m_view.KhName ?? "").Trim(),
                ORDER_TEL = (m_view.OrderTel ?? "").Trim(),
                ORDER_TIME = m_view.OrderTime,
                YG_ID = string.IsNullOrEmpty(m_view.EmployeeID) ? null : m_view.EmployeeID,
                SRV_ID = string.IsNullOrEmpty(m_view.SrvID) ? null : m_view.SrvID,
                ORDER_ITEM = (m_view.OrderItem ?? "").Trim(),
                MEMO = (m_view.Memo ?? "").Trim()
            };
            // The ID goes to the BLL as the view holds it, 0 for a new appointment. Success and
            // the error text both come from the BLL.
            return m_bll.Save(dto, out strError);
        }
    }
}
