/*
 * One appointment (预约管理): reading it and saving it (a new booking when its ID is 0). A booking
 * needs its customer's name and a phone; only a booked appointment can be changed. The employees and
 * service items to choose from.
 */
using System;
using System.Collections.Generic;
using WelteLor.DAL;
using WelteLor.DTO;
using WelteLor.DTO.CustomerSrv;

namespace WelteLor.BLL.CustomerSrv
{
    public class OrderManagementSetBLL : IOrderManagementSetBLL
    {
        private IKh_OrderDAL m_dalOrder;
        private IBase_YgDAL m_dalBaseYg;

        public OrderManagementSetBLL(IKh_OrderDAL dalOrder, IBase_YgDAL dalBaseYg)
        {
            m_dalOrder = dalOrder;
            m_dalBaseYg = dalBaseYg;
        }

        public OrderDTO GetOrder(int id)
        {
            return m_dalOrder.GetOrder(id);
        }

        public bool Save(OrderDTO dto, out string strError)
        {
            strError = "";
            if (string.IsNullOrEmpty(dto.KH_NAME))
                strError = "请选择预约的客户";
            else if (string.IsNullOrEmpty(dto.ORDER_TEL))
                strError = "请填写预约电话";
            if (strError != "") return false;
            if (dto.ID == 0)
            {
                dto.ID = m_dalOrder.AddOrder(dto);
                return dto.ID > 0;
            }
            if (m_dalOrder.UpdateOrder(dto)) return true;
            strError = "只有预约中的预约可以修改";
            return false;
        }

        public IList<ILookupDTO> GetAllEmployee()
        {
            return m_dalBaseYg.GetYGWithIdAndBmName(LoginUserInfo.Ufd);
        }

        public IList<ILookupDTO> GetSrvItems()
        {
            return m_dalOrder.GetSrvItems();
        }
    }
}
