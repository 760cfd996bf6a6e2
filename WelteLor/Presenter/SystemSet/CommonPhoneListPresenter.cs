/*
 * Keeps the common phone list view and its business object together for the screen and fills the
 * view's list from the business object.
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

        /// <summary>
        /// 取通用短信号码
        /// </summary>
        public void GetPhoneList()
        {
            m_view.PhoneList = m_bll.GetPhoneList();
        }
    }
}
