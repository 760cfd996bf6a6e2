/*
 * The members' reminder lists (预约提醒, 宝贝长大提醒, 会员到期提醒, 会员余额提醒, 会员余次提醒), each
 * named by its threshold in the store's reminder settings, and those thresholds read and saved.
 * A list is computed with the threshold the store has, as its badge counts.
 */
using System;
using System.Collections.Generic;
using WelteLor.DAL;
using WelteLor.DTO.CustomerSrv;

namespace WelteLor.BLL.CustomerSrv
{
    public class CustomerRemindBLL : ICustomerRemindBLL
    {
        private IBase_KhDAL m_dalBaseKh;
        private IKh_OrderDAL m_dalOrder;

        public CustomerRemindBLL(IBase_KhDAL dalBaseKh, IKh_OrderDAL dalOrder)
        {
            m_dalBaseKh = dalBaseKh;
            m_dalOrder = dalOrder;
        }

        public List<RemindDTO> GetRemindList(string item)
        {
            switch (item)
            {
                case RemindSettings.OrderDays: return m_dalOrder.GetRemindList(LoginUserInfo.Ufd, RemindSettings.Days(item));
                case RemindSettings.BirthdayDays: return m_dalBaseKh.GetRemindListBirthday();
                case RemindSettings.CardExpireDays: return m_dalBaseKh.GetRemindListCardExpire();
                case RemindSettings.CardNoMoney: return m_dalBaseKh.GetRemindListCardNoMoney();
                case RemindSettings.CardNoCount: return m_dalBaseKh.GetRemindListCardNoCount();
                case RemindSettings.CarDays: return m_dalBaseKh.GetRemindListCar();
                default: throw new ArgumentException("没有该提醒: " + item);
            }
        }

        public decimal GetThreshold(string item)
        {
            return RemindSettings.Get(item);
        }

        public void SetThreshold(string item, decimal value)
        {
            RemindSettings.Set(item, value);
        }
    }
}
