/*
 * The report view window as its presenter (ReportViewPresenter) sees it; the presenter reads
 * nothing from it yet.
 */
namespace WelteLor.Presenter.CommonForms
{
    public interface IReportViewView
    {
    }
}
