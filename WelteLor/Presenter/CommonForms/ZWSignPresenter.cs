/*
 * Binds a ZWSign view to an IZWSignBLL back end, which is supplied by the caller or, from the
 * view-only constructor, newly created as a ZWSignDAL.
 */
namespace WelteLor.Presenter.CommonForms
{
    public class ZWSignPresenter
    {
        private IZWSignView m_view;
        private WelteLor.BLL.CommonForms.IZWSignBLL m_bll;

        public ZWSignPresenter(IZWSignView view, WelteLor.BLL.CommonForms.IZWSignBLL bll)
        {
            m_view = view;
            m_bll = bll;
        }
        public ZWSignPresenter(IZWSignView view)
        {
            m_view = view;
            m_bll = new WelteLor.DAL.CommonForms.ZWSignDAL();
        }

        /// <summary>
        /// 视图模板的签名编号
        /// </summary>
        public void QuerySignOut()
        {
            m_view.SignID = m_bll.QuerySignOut(m_view.Template);
        }
    }
}
