/*
 * Stores a server address view and its business object: shows the stored address in the view and
 * saves the one typed there.
 */
using WelteLor.BLL.BaseInfo;


namespace WelteLor.Presenter.BaseInfo
{
    /// <summary>
    /// 服务器地址维护控制器
    /// </summary>
    public class WebViewPresenter
    {
        private IWebViewView m_view;
        /// <summary>
        /// Left null when the one-argument constructor is used.
        /// </summary>
        private IWebViewBLL m_bll;


        /// <summary>
        /// 初始化服务器地址维护控制器
        /// </summary>
        /// <param name="view">服务器地址维护视图</param>
        /// <param name="bll">服务器地址维护业务逻辑对象</param>
        public WebViewPresenter(IWebViewView view, IWebViewBLL bll)
        {
            m_view = view;
            m_bll = bll;
        }

        /// <summary>
        /// 初始化服务器地址维护控制器
        /// </summary>
        public WebViewPresenter(IWebViewView view)
        {
            m_view = view;
        }

        /// <summary>
        /// 显示保存的地址
        /// </summary>
        public void Init()
        {
            m_view.Url = m_bll.GetStoreUrl();
        }

        /// <summary>
        /// 保存界面上的地址
        /// </summary>
        public void Save()
        {
            m_bll.SaveStoreUrl(m_view.Url);
        }
    }
}
