/*
 * The view RegisterPresenter is built with. The presenter only wires its view to RegisterBLL and
 * asks nothing of it yet, so the interface has no members; the job that uses it adds them.
 */
namespace WelteLor.Presenter.BaseInfo
{
    public interface IRegisterView
    {
    }
}
