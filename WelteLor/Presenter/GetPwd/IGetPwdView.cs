/*
 * The password retrieval view: the login name and password found, or a message when there is
 * none to show.
 */
namespace WelteLor.Presenter.GetPwd
{
    public interface IGetPwdView
    {
        string UserName { set; }
        string Password { set; }
        string Message { set; }
    }
}
