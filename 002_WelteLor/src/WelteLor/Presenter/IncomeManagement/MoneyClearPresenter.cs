/*
 * Presenter for the cash clearing screen, with fields for IMoneyClearView and IMoneyClearBLL. It
 * is built through either a two-argument constructor or a view-only constructor.
 */
using WelteLor.BLL.IncomeManagement;

namespace WelteLor.Presenter.IncomeManagement
{
    public class MoneyClearPresenter
    {
        private IMoneyClearView m_view;
        #region 属性

        private WelteLor.BLL.IncomeManagement.IMoneyClearBLL m_bll;
        #endregion
        public MoneyClearPresenter(IMoneyClearView view, WelteLor.BLL.IncomeManagement.IMoneyClearBLL bll)
        {
        }

        public MoneyClearPresenter(IMoneyClearView view) 
        { }
    }
}
