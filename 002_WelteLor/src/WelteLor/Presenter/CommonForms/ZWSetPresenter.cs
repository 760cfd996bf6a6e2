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
    }
}
