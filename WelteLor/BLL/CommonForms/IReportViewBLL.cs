/*
 * The report view's business object (ReportViewPresenter); the report data itself is computed
 * by the report data classes (QualeTra.Base.ReportData*), so it has no members yet.
 */
namespace WelteLor.BLL.CommonForms
{
    public interface IReportViewBLL
    {
    }
}
