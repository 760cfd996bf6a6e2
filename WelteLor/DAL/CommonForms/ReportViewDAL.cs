/*
 * The report view's data access, which ReportViewPresenter takes as its business object when it
 * is given only the view.
 */
using WelteLor.BLL.CommonForms;

namespace WelteLor.DAL.CommonForms
{
    public class ReportViewDAL : IReportViewBLL
    {
    }
}
