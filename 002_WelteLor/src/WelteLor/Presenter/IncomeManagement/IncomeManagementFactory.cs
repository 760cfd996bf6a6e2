/*
 * The factory that the payment presenters' one-argument constructors use: the business object of
 * the settings' unit, from BLLFactory.
 */
using WelteLor.BLL.IncomeManagement;
using WelteLor.DAL.Factory;

namespace WelteLor.Presenter.IncomeManagement
{
    public class IncomeManagementFactory
    {
        public IWXPayBLL CreateWXPayBLL(GlobalSettings settings)
        {
            return BLLFactory<IWXPayBLL>.GetBLLInstance(settings.UnitName);
        }

        public IWXPayNativeBLL CreateWXPayNativeBLL(GlobalSettings settings)
        {
            return BLLFactory<IWXPayNativeBLL>.GetBLLInstance(settings.UnitName);
        }

        public IZFBPayBLL CreateZFBPayBLL(GlobalSettings settings)
        {
            return BLLFactory<IZFBPayBLL>.GetBLLInstance(settings.UnitName);
        }

        public IVoucherPayBLL CreateVoucherPayBLL(GlobalSettings settings)
        {
            return BLLFactory<IVoucherPayBLL>.GetBLLInstance(settings.UnitName);
        }
    }

    /// <summary>
    /// 收银的单元设置
    /// </summary>
    public class GlobalSettings
    {
        public static readonly GlobalSettings Item = new GlobalSettings("IncomeManagement");

        public GlobalSettings(string unitName)
        {
            UnitName = unitName;
        }

        public string UnitName { get; private set; }
    }
}
