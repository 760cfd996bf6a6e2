/*
 * The password retrieval factory that GetPwdPresenter's one-argument constructor uses: the
 * business object of the settings' unit, from BLLFactory.
 */
using WelteLor.BLL.GetPwd;
using WelteLor.DAL.Factory;

namespace WelteLor.Presenter.GetPwd
{
    public class GetPwdFactory
    {
        public IGetPwdBLL CreateGetPwdBLL(GlobalSettings settings)
        {
            return BLLFactory<IGetPwdBLL>.GetBLLInstance(settings.UnitName);
        }
    }

    /// <summary>
    /// 找回密码的单元设置
    /// </summary>
    public class GlobalSettings
    {
        public static readonly GlobalSettings Item = new GlobalSettings("GetPwd");

        public GlobalSettings(string unitName)
        {
            UnitName = unitName;
        }

        public string UnitName { get; private set; }
    }
}
