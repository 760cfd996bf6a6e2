/*
 * Binds a PwdCheck view to an IPwdCheckBLL back end passed by the caller, while the view-only
 * constructor sets the view alone and creates no back end.
 */
namespace WelteLor.Presenter.CommonForms
{
    public class PwdCheckPresenter
    {
        private IPwdCheckView m_view;
        private WelteLor.BLL.CommonForms.IPwdCheckBLL m_bll;

        public PwdCheckPresenter(IPwdCheckView view, WelteLor.BLL.CommonForms.IPwdCheckBLL bll)
        {
            m_view = view;
            m_bll = bll;
        }
        public PwdCheckPresenter(IPwdCheckView view)
        {
            m_view = view;
        }
    }
}
