/*
 * Ties an ICosmetologySetView to business logic held in a private field that only the constructors
 * assign.
 */
using WelteLor.BLL.CustomerSrv;

namespace WelteLor.Presenter.CustomerSrv
{
    public class CosmetologySetPresenter
    {
        private ICosmetologySetView m_view;
        private ICosmetologySetBLL m_bll;

        public CosmetologySetPresenter(ICosmetologySetView view, ICosmetologySetBLL bll)
        {
            this.m_view = view;
            this.m_bll = bll;
        }

        /// <summary>
        /// Chains with a new CosmetologySetBLL as that logic.
        /// </summary>
        public CosmetologySetPresenter(ICosmetologySetView view)
            : this(view, new CosmetologySetBLL())
        {
        }
    }
}
