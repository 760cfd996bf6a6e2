/*
 * The factory that the other income and expense presenters' one-argument constructors use: the
 * business object of the settings' unit, from BLLFactory.
 */
using WelteLor.BLL.IncomeAndExpense;
using WelteLor.DAL.Factory;

namespace WelteLor.Presenter.IncomeAndExpense
{
    public class IncomeAndExpenseFactory
    {
        public IOtherRegisterListBLL CreateOtherRegisterListBLL(GlobalSettings settings)
        {
            return BLLFactory<IOtherRegisterListBLL>.GetBLLInstance(settings.UnitName);
        }

        public IOtherRegisterSetBLL CreateOtherRegisterSetBLL(GlobalSettings settings)
        {
            return BLLFactory<IOtherRegisterSetBLL>.GetBLLInstance(settings.UnitName);
        }
    }

    /// <summary>
    /// 收支的单元设置
    /// </summary>
    public class GlobalSettings
    {
        public static readonly GlobalSettings Item = new GlobalSettings("IncomeAndExpense");

        public GlobalSettings(string unitName)
        {
            UnitName = unitName;
        }

        public string UnitName { get; private set; }
    }
}
