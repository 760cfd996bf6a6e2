/*
 * The factory the income and expense presenters ask for their business objects, given the unit
 * (GlobalSettings.Item, the store). Every store uses the same classes, which BLLCreator builds with their
 * data-access classes.
 */
using WelteLor.Common;
using WelteLor.DAL.Factory;

namespace WelteLor.BLL.IncomeAndExpense
{
    /// <summary>
    /// 收支业务对象工厂
    /// </summary>
    public class IncomeAndExpenseFactory
    {
        public IOtherRegisterListBLL CreateOtherRegisterListBLL(string unitName)
        {
            return BLLCreator.Create<IOtherRegisterListBLL>();
        }

        public IOtherRegisterSetBLL CreateOtherRegisterSetBLL(string unitName)
        {
            return BLLCreator.Create<IOtherRegisterSetBLL>();
        }
    }
}
