/*
 * The password retrieval factory that GetPwdPresenter's one-argument constructor uses: the
 * business object of the unit GlobalSettings.Item names, from BLLFactory.
 */
using WelteLor.BLL.GetPwd;
using WelteLor.DAL.Factory;

namespace WelteLor.Presenter.GetPwd
{
    public class GetPwdFactory
    {
        public IGetPwdBLL CreateGetPwdBLL(string unitName)
        {
            return BLLFactory<IGetPwdBLL>.GetBLLInstance(unitName);
        }
    }
}
