/*
 * Couples a hairstyle list view with its business logic; both references are stored as passed, and
 * neither is validated.
 */
using WelteLor.BLL.CustomerSrv;

namespace WelteLor.Presenter.CustomerSrv
{
    public class HairstyleListPresenter
    {
        private IHairstyleListView m_view;
        private IHairstyleListBLL m_bll;

        public HairstyleListPresenter(IHairstyleListView view, IHairstyleListBLL bll)
        {
            this.m_view = view;
            this.m_bll = bll;
        }

        /// <summary>
        /// Default chain: a new HairstyleListBLL.
        /// </summary>
        public HairstyleListPresenter(IHairstyleListView view)
            : this(view, new HairstyleListBLL())
        {
        }
    }
}
