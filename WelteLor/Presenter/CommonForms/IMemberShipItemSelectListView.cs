/*
 * The member picker (HyItemSelectList) as its presenter's view: the page size it lists by.
 */
namespace WelteLor.Presenter.CommonForms
{
    public interface IMemberShipItemSelectListView
    {
        int PageSize { get; }
    }
}
