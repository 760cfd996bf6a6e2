/*
 * The store's WeChat shop page (微信商城): the address of the shop's server, shown and edited.
 */
namespace WelteLor.Presenter.BaseInfo
{
    /// <summary>
    /// 服务器地址维护界面
    /// </summary>
    public interface IWebViewView
    {
        string Url { get; set; }
    }
}
