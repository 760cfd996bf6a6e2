/*
 * The foreground (chain front desk) main view. Its reminder outputs are those of IMainSingleView;
 * it adds the shift flag that the foreground main form reports.
 */
namespace WelteLor.Presenter.Main
{
    public interface IMainForegroundView : IMainSingleView
    {
        /// <summary>
        /// 是否交班模式
        /// </summary>
        bool IsShift { get; }
    }
}
