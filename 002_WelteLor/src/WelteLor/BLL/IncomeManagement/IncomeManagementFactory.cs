/*
 * The income-management presenters' factory: each business object for the edition GlobalSettings.Item
 * names, from the one factory (BLLFactory).
 */
using WelteLor.Common;
using WelteLor.DAL.Factory;

namespace WelteLor.BLL.IncomeManagement
{
    public class IncomeManagementFactory
    {
        public ITimesItemListBLL CreateTimesItemListBLL(SoftTypeEnum softType)
        {
            return BLLFactory<ITimesItemListBLL>.GetBLLInstance(softType.ToString());
        }

        public IWXPayBLL CreateWXPayBLL(SoftTypeEnum softType)
        {
            return BLLFactory<IWXPayBLL>.GetBLLInstance(softType.ToString());
        }

        public IWXPayNativeBLL CreateWXPayNativeBLL(SoftTypeEnum softType)
        {
            return BLLFactory<IWXPayNativeBLL>.GetBLLInstance(softType.ToString());
        }

        public IZFBPayBLL CreateZFBPayBLL(SoftTypeEnum softType)
        {
            return BLLFactory<IZFBPayBLL>.GetBLLInstance(softType.ToString());
        }

        public IVoucherPayBLL CreateVoucherPayBLL(SoftTypeEnum softType)
        {
            return BLLFactory<IVoucherPayBLL>.GetBLLInstance(softType.ToString());
        }
    }
}
