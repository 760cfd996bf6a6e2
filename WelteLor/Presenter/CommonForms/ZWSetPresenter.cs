/*
 * Binds a ZWSet view to an IZWSetBLL back end, which is supplied by the caller or, from the
 * view-only constructor, newly created as a ZWSetDAL.
 */
namespace WelteLor.Presenter.CommonForms
{
    public class ZWSetPresenter
    {
        private IZWSetView m_view;
        private WelteLor.BLL.CommonForms.IZWSetBLL m_bll;

        public ZWSetPresenter(IZWSetView view, WelteLor.BLL.CommonForms.IZWSetBLL bll)
        {
            m_view = view;
            m_bll = bll;
        }
        public ZWSetPresenter(IZWSetView view)
        {
            m_view = view;
            m_bll = new WelteLor.DAL.CommonForms.ZWSetDAL();
        }

        /// <summary>
        /// 登记视图的模板：1 成功，-2 已登记过，-1 保存失败
        /// </summary>
        public int RegFinger()
        {
            return m_bll.RegFinger(m_view.SignID, m_view.SignType, m_view.Template);
        }
    }
}
