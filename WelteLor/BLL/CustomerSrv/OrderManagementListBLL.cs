/*
 * The store's appointments (预约管理) of a period, and an appointment still booked marked arrived or
 * cancelled (only a booked one can be).
 */
using System.Collections.Generic;
using WelteLor.DAL;
using WelteLor.DTO.CustomerSrv;

namespace WelteLor.BLL.CustomerSrv
{
    public class OrderManagementListBLL : IOrderManagementListBLL
    {
        private IKh_OrderDAL m_dalOrder;

        public OrderManagementListBLL(IKh_OrderDAL dalOrder)
        {
            m_dalOrder = dalOrder;
        }

        public List<OrderDTO> GetOrders(OrderQry qry)
        {
            return m_dalOrder.GetOrders(qry, LoginUserInfo.Ufd);
        }

        public bool SetState(int id, int state, out string strError)
        {
            strError = "";
            if (m_dalOrder.SetState(id, state)) return true;
            strError = "只有预约中的预约可以到店或取消";
            return false;
        }
    }
}
