/*
 * The walk-in bills' crediting window (MergeDocSetForm) as its presenter sees it: the presenter
 * holds the view and the BLL and reads nothing from the view.
 */
namespace WelteLor.Presenter.IncomeManagement
{
    /// <summary>
    /// 散客单据绑卡界面
    /// </summary>
    public interface IMergeDocSetView
    {
    }
}
