/*
 * The other income and expense list screen. Its form reads its dates and page from its own
 * controls and queries through the presenter's PageQuery, so the presenter asks nothing of it.
 */
namespace WelteLor.Presenter.IncomeAndExpense
{
    /// <summary>
    /// 收支登记列表界面
    /// </summary>
    public interface IOtherRegisterListView
    {
    }
}
