/*
 * The members' cars due for their service (会员车辆保养提醒, the 车辆 badge): the members whose car
 * service date falls within the store's reminder days, with their plates; all members with a car
 * or a service date; a member's next service date set; the reminder days read and saved.
 */
using System;
using System.Collections.Generic;
using WelteLor.DAL;
using WelteLor.DTO.CustomerSrv;
using WelteLor.DTO.IncomeManagement;
using System.Transactions;

namespace WelteLor.BLL.IncomeManagement
{
    /// <summary>
    ///开单业务流程
    /// </summary>
    public class CarsInfoBLL : ICarsInfoBLL
    {
        private IBase_KhDAL m_dalBaseKh;

        public CarsInfoBLL(IBase_KhDAL dalBaseKh)
        {
            m_dalBaseKh = dalBaseKh;
        }

        public List<RemindDTO> GetCarRemindList()
        {
            return m_dalBaseKh.GetRemindListCar();
        }

        public List<RemindDTO> GetAllCars()
        {
            return m_dalBaseKh.GetCarList();
        }

        public bool SetNextDate(string khID, DateTime date, out string strError)
        {
            strError = "";
            if (date.Date < DateTime.Today)
            {
                strError = "下次保养日期不能早于今天";
                return false;
            }
            return m_dalBaseKh.SetCarCheckDate(khID, date);
        }

        public int GetRemindDays()
        {
            return RemindSettings.Days(RemindSettings.CarDays);
        }

        public void SetRemindDays(int days)
        {
            RemindSettings.Set(RemindSettings.CarDays, days);
        }
    }
}
