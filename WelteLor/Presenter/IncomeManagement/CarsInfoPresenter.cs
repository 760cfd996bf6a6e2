/*
 * Presenter for the vehicle information screen, with ICarsInfoView and ICarsInfoBLL fields. It can
 * be constructed with or without the business-logic object. DataInit shows the store's reminder
 * days and the cars due within them (all members' cars when the view asks); SaveDays makes the view's days the store's and shows the
 * cars again; SetNextDate sets a member's next service date.
 */
using System;
using System.Windows.Forms;
using WelteLor.BLL.IncomeManagement;
using WelteLor.DAL.Factory;

namespace WelteLor.Presenter.IncomeManagement
{
    public class CarsInfoPresenter
    {
        private ICarsInfoView m_view;
        #region 属性

        private WelteLor.BLL.IncomeManagement.ICarsInfoBLL m_bll;
        #endregion
        public CarsInfoPresenter(ICarsInfoView view, WelteLor.BLL.IncomeManagement.ICarsInfoBLL bll)
        {
            m_view = view;
            m_bll = bll;
        }

        public CarsInfoPresenter(ICarsInfoView view) 
            : this(view, BLLCreator.Create<ICarsInfoBLL>())
        { }

        public void DataInit()
        {
            m_view.RemindDays = m_bll.GetRemindDays();
            GetCars();
        }

        public void GetCars()
        {
            m_view.Cars = m_view.ShowAll ? m_bll.GetAllCars() : m_bll.GetCarRemindList();
        }

        public void SaveDays()
        {
            m_bll.SetRemindDays(m_view.RemindDays);
            GetCars();
        }

        public bool SetNextDate(string khID, DateTime date, out string strError)
        {
            return m_bll.SetNextDate(khID, date, out strError);
        }
    }
}
