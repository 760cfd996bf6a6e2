/*
 * The other income and expense presenters' factory: each business object for the unit
 * GlobalSettings.Item names, from the one factory (BLLFactory).
 */
using WelteLor.DAL.Factory;

namespace WelteLor.BLL.IncomeAndExpense
{
    public class IncomeAndExpenseFactory
    {
        public IOtherRegisterListBLL CreateOtherRegisterListBLL(string unitName)
        {
            return BLLFactory<IOtherRegisterListBLL>.GetBLLInstance(unitName);
        }

        public IOtherRegisterSetBLL CreateOtherRegisterSetBLL(string unitName)
        {
            return BLLFactory<IOtherRegisterSetBLL>.GetBLLInstance(unitName);
        }
    }
}
