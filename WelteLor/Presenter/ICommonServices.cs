/*
 * What a presenter may ask of the window around its view: SetMessage tells the user something.
 */
namespace WelteLor.Presenter
{
    /// <summary>
    /// 界面公共服务
    /// </summary>
    public interface ICommonServices
    {
        void SetMessage(string message);
    }
}
