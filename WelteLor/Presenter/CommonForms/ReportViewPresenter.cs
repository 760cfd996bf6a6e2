/*
 * Binds a report view to an IReportViewBLL back end, which is either injected or, when only the
 * view is given, created as a ReportViewDAL found through a DAL prefix resolved outward from this
 * namespace.
 */
using WelteLor.Model;

namespace WelteLor.Presenter.CommonForms
{
    public class ReportViewPresenter
    {
        private IReportViewView m_view;
        private WelteLor.BLL.CommonForms.IReportViewBLL m_bll;

        public ReportViewPresenter(IReportViewView view, WelteLor.BLL.CommonForms.IReportViewBLL bll)
        {
            m_view = view;
            m_bll = bll;
        }
        public ReportViewPresenter(IReportViewView view)
        {
            m_view = view;
            m_bll = new DAL.CommonForms.ReportViewDAL();
        }
    }
}
