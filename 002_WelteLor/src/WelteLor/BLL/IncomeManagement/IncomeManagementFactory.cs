/*
 * The income-management presenters' factory: each business object for the unit GlobalSettings.Item
 * names, from the one factory (BLLFactory).
 */
using WelteLor.DAL.Factory;

namespace WelteLor.BLL.IncomeManagement
{
    public class IncomeManagementFactory
    {
        public ITimesItemListBLL CreateTimesItemListBLL(string unitName)
        {
            return BLLFactory<ITimesItemListBLL>.GetBLLInstance(unitName);
        }
    }
}
