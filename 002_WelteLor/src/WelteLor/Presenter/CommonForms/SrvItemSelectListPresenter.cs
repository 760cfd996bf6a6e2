/*
 * Binds an SrvItem selection view to an ISrvItemSelectListBLL back end. The view-only constructor
 * builds a SrvItemSelectListDAL, naming it through a DAL prefix that is resolved outward from this
 * namespace.
 */
using WelteLor.Model;

namespace WelteLor.Presenter.CommonForms
{
    public class SrvItemSelectListPresenter
    {
        private ISrvItemSelectListView m_view;
        private WelteLor.BLL.CommonForms.ISrvItemSelectListBLL m_bll;

        public SrvItemSelectListPresenter(ISrvItemSelectListView view, WelteLor.BLL.CommonForms.ISrvItemSelectListBLL bll)
        {
            m_view = view;
            m_bll = bll;
        }
        public SrvItemSelectListPresenter(ISrvItemSelectListView view)
        {
            m_view = view;
            m_bll = new DAL.CommonForms.SrvItemSelectListDAL();
        }
    }
}
