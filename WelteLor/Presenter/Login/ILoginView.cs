/*
 * Login form matching IBase_UserDAL: ID, name and password are read, and the fingerprint table and
 * error text are pushed in.
 */
using System.Data;

namespace WelteLor.Presenter.Login
{
    /// <summary>
    /// 登录界面
    /// </summary>
    public interface ILoginView
    {
        string UserID { get; }
        string UserName { get; set; }
        string UserPwd { get; }
        bool IsSaveUserName { get;set; }
        DataTable Fingers { set; }
        string Error { set; }
        string BranchNo { get; set; }
    }
}
