/*
 * Presenter for the document merge settings screen, with IMergeDocSetView and IMergeDocSetBLL
 * fields. One constructor receives both objects and the other receives only the view.
 */
using WelteLor.BLL.IncomeManagement;

namespace WelteLor.Presenter.IncomeManagement
{
    public class MergeDocSetPresenter
    {
        private IMergeDocSetView m_view;
        #region 属性

        private WelteLor.BLL.IncomeManagement.IMergeDocSetBLL m_bll;
        #endregion
        public MergeDocSetPresenter(IMergeDocSetView view, WelteLor.BLL.IncomeManagement.IMergeDocSetBLL bll)
        {
        }

        public MergeDocSetPresenter(IMergeDocSetView view) 
        { }
    }
}
