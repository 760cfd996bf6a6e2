/*
 * The income-management presenters' factory: each business object for the edition GlobalSettings.Item
 * names, from the one factory (BLLFactory).
 */
using WelteLor.DAL.Factory;

namespace WelteLor.BLL.IncomeManagement
{
    public class IncomeManagementFactory
    {
        public ITimesItemListBLL CreateTimesItemListBLL(WelteLor.Common.SoftTypeEnum edition)
        {
            return BLLFactory<ITimesItemListBLL>.GetBLLInstance(edition.ToString());
        }
    }
}
