/*
 * Pairs an IHairColorSetView with its hair colour business logic, both stored unchanged when the
 * presenter is built.
 */
using WelteLor.BLL.CustomerSrv;

namespace WelteLor.Presenter.CustomerSrv
{
    public class HairColorSetPresenter
    {
        private IHairColorSetView m_view;
        private IHairColorSetBLL m_bll;

        public HairColorSetPresenter(IHairColorSetView view, IHairColorSetBLL bll)
        {
            this.m_view = view;
            this.m_bll = bll;
        }

        /// <summary>
        /// Creates a default HairColorSetBLL for it.
        /// </summary>
        public HairColorSetPresenter(IHairColorSetView view)
            : this(view, new HairColorSetBLL())
        {
        }
    }
}
