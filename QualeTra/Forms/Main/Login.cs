/*
 * The lock screen: the login window shown over the locked main window. Logging in again closes it
 * with DialogResult.OK and the main window is usable again; closing it exits the program, as the
 * login window's close button does.
 */
namespace QualeTra.Forms.Main
{
    /// <summary>
    /// 锁屏登录
    /// </summary>
    public class Login : _LoginForm
    {
        public Login()
        {
            this.Text = "锁屏 - 请重新登录";
            this.ShowInTaskbar = false;
        }
    }
}
