/*
 * Links an IHairPermSetView to the perm business logic it relies on, fixed at construction.
 */
using WelteLor.BLL.CustomerSrv;

namespace WelteLor.Presenter.CustomerSrv
{
    public class HairPermSetPresenter
    {
        private IHairPermSetView m_view;
        private IHairPermSetBLL m_bll;

        public HairPermSetPresenter(IHairPermSetView view, IHairPermSetBLL bll)
        {
            this.m_view = view;
            this.m_bll = bll;
        }

        /// <summary>
        /// Picks a new HairPermSetBLL when only the view is given.
        /// </summary>
        public HairPermSetPresenter(IHairPermSetView view)
            : this(view, new HairPermSetBLL())
        {
        }
    }
}
