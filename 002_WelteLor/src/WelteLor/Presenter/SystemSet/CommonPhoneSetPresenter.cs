/*
 * Holds the phone settings view and its business object for that screen; it has no behaviour
 * beyond storing the two references.
 */
using WelteLor.BLL.SystemSet;

namespace WelteLor.Presenter.SystemSet
{
    public class CommonPhoneSetPresenter
    {
        private ICommonPhoneSetView m_view = null;
        private ICommonPhoneSetBLL m_bll = null;

        public CommonPhoneSetPresenter(ICommonPhoneSetView view, ICommonPhoneSetBLL bll)
        {
            this.m_view = view;
            this.m_bll = bll;
        }

        /// <summary>
        /// With this constructor m_bll stays null, and only the view is kept.
        /// </summary>
        public CommonPhoneSetPresenter(ICommonPhoneSetView view)
        {
            this.m_view = view;
        }
    }
}
