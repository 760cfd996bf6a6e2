/*
 * The income-management presenters' factory: each business object for the unit GlobalSettings.Item
 * names (the store), from the one factory (BLLFactory).
 */
using WelteLor.DAL.Factory;

namespace WelteLor.BLL.IncomeManagement
{
    /// <summary>
    /// No fields are kept: each method hands its interface type and the unit name to
    /// BLLFactory&lt;T&gt;.GetBLLInstance and returns what it gives back, so calls can come in any
    /// order.
    /// </summary>
    public class IncomeManagementFactory
    {
        public ITimesItemListBLL CreateTimesItemListBLL(string unitName)
        {
            return BLLFactory<ITimesItemListBLL>.GetBLLInstance(unitName);
        }

        public IWXPayBLL CreateWXPayBLL(string unitName)
        {
            return BLLFactory<IWXPayBLL>.GetBLLInstance(unitName);
        }

        /// <summary>
        /// This method and CreateWXPayBLL return different interfaces that declare the same query
        /// method, so each is looked up under its own type argument.
        /// </summary>
        public IWXPayNativeBLL CreateWXPayNativeBLL(string unitName)
        {
            return BLLFactory<IWXPayNativeBLL>.GetBLLInstance(unitName);
        }

        public IZFBPayBLL CreateZFBPayBLL(string unitName)
        {
            return BLLFactory<IZFBPayBLL>.GetBLLInstance(unitName);
        }

        public IVoucherPayBLL CreateVoucherPayBLL(string unitName)
        {
            return BLLFactory<IVoucherPayBLL>.GetBLLInstance(unitName);
        }
    }
}
