/*
 * Binds a ProItem selection view to an IProItemSelectListBLL back end. Both fields are set only by
 * the constructors, and the view-only constructor uses a new ProItemSelectListDAL in place of a
 * supplied back end.
 */
namespace WelteLor.Presenter.CommonForms
{
    public class ProItemSelectListPresenter
    {
        private IProItemSelectListView m_view;
        private WelteLor.BLL.CommonForms.IProItemSelectListBLL m_bll;

        public ProItemSelectListPresenter(IProItemSelectListView view, WelteLor.BLL.CommonForms.IProItemSelectListBLL bll)
        {
            m_view = view;
            m_bll = bll;
        }
        public ProItemSelectListPresenter(IProItemSelectListView view)
        {
            m_view = view;
            m_bll = new WelteLor.DAL.CommonForms.ProItemSelectListDAL();
        }
    }
}
