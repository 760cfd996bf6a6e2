/*
 * Presenter for the vehicle information screen, with ICarsInfoView and ICarsInfoBLL fields. It can
 * be constructed with or without the business-logic object.
 */
using System.Windows.Forms;
using WelteLor.BLL.IncomeManagement;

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
        }

        public CarsInfoPresenter(ICarsInfoView view) 
        { }
    }
}
