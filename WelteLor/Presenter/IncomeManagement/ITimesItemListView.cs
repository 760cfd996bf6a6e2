/*
 * The count-items picker (TimesItemListForm) as its presenter's view: the member card whose visit
 * counts it lists and the count type asked for.
 */
namespace WelteLor.Presenter.IncomeManagement
{
    public interface ITimesItemListView
    {
        string CardID { get; }
        string TypeCode { get; }
    }
}
