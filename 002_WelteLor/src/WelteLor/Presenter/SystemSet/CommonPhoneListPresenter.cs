/*
 * Keeps the common phone list view and its business object together for the screen; it has no
 * methods, only the references set by its constructors.
 */
using WelteLor.BLL.SystemSet;


namespace WelteLor.Presenter.SystemSet
{
    public class CommonPhoneListPresenter
    {
        private ICommonPhoneListView m_view = null;
        private ICommonPhoneListBLL m_bll = null;

        public CommonPhoneListPresenter(ICommonPhoneListView view, ICommonPhoneListBLL bll)
        {
            this.m_view = view;
            this.m_bll = bll;
        }

        /// <summary>
        /// With this constructor m_bll stays null, and only the view is kept.
        /// </summary>
        public CommonPhoneListPresenter(ICommonPhoneListView view)
        {
            this.m_view = view;
        }
    }
}
