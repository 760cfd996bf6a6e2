/*
 * The self-check window as its presenter sees it: the presenter reads nothing from it, the checks
 * take no arguments.
 */
namespace WelteLor.Presenter.SystemSet
{
    public interface ICheckView
    {
    }
}
