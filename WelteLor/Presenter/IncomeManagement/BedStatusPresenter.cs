/*
 * Presenter for the bed status screen, with private fields for an IBedStatusView and an
 * IBedStatusBLL. One constructor takes both objects and the other takes only the view.
 */
using System.Windows.Forms;
using WelteLor.BLL.IncomeManagement;
using WelteLor.DAL.Factory;

namespace WelteLor.Presenter.IncomeManagement
{
    public class BedStatusPresenter
    {
        private IBedStatusView m_view;
        #region 属性

        private WelteLor.BLL.IncomeManagement.IBedStatusBLL m_bll;
        #endregion
        public BedStatusPresenter(IBedStatusView view, WelteLor.BLL.IncomeManagement.IBedStatusBLL bll)
        {
            m_view = view;
            m_bll = bll;
        }

        public BedStatusPresenter(IBedStatusView view) 
        {
            m_view = view;
            m_bll = BLLCreator.Create<IBedStatusBLL>();
        }

        /// <summary>
        /// 在用的床位(手牌)
        /// </summary>
        public void DataInit()
        {
            m_view.Beds = m_bll.GetBeds();
        }
    }
}
