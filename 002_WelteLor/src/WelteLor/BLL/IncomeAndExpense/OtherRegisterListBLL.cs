/*
 * Implements IOtherRegisterListBLL but declares no members, so it holds no logic of its own.
 */
using WelteLor.DAL;

namespace WelteLor.BLL.IncomeAndExpense
{
    public class OtherRegisterListBLL : IOtherRegisterListBLL
    {
        
    }
}
