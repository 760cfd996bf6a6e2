/*
 * The factory the income and expense presenters ask for their business objects, given the edition
 * (GlobalSettings.Item). Every edition uses the same classes, which BLLCreator builds with their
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
        public IOtherRegisterListBLL CreateOtherRegisterListBLL(SoftTypeEnum softType)
        {
            return BLLCreator.Create<IOtherRegisterListBLL>();
        }

        public IOtherRegisterSetBLL CreateOtherRegisterSetBLL(SoftTypeEnum softType)
        {
            return BLLCreator.Create<IOtherRegisterSetBLL>();
        }
    }
}
