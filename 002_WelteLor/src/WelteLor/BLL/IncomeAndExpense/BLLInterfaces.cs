/*
 * Business interfaces of the classes beside this file. The classes have no members yet, and
 * neither do their interfaces: the jobs that use them add both.
 */
namespace WelteLor.BLL.IncomeAndExpense
{
    public interface IOtherRegisterListBLL
    {
    }

    public interface IOtherRegisterSetBLL
    {
    }
}
