/*
 * Ties a cosmetology list view to its business logic; the two-argument constructor accepts any
 * ICosmetologyListBLL implementation.
 */
using WelteLor.BLL.CustomerSrv;

namespace WelteLor.Presenter.CustomerSrv
{
    public class CosmetologyListPresenter
    {
        private ICosmetologyListView m_view;
        private ICosmetologyListBLL m_bll;

        public CosmetologyListPresenter(ICosmetologyListView view, ICosmetologyListBLL bll)
        {
            this.m_view = view;
            this.m_bll = bll;
        }

        /// <summary>
        /// Without one, a new CosmetologyListBLL is built for each presenter.
        /// </summary>
        public CosmetologyListPresenter(ICosmetologyListView view)
            : this(view, new CosmetologyListBLL())
        {
        }
    }
}
