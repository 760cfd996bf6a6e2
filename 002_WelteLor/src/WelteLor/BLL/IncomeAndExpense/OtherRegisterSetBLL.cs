using WelteLor.DAL;

namespace WelteLor.BLL.IncomeAndExpense
{
    /// <summary>
    /// 其他经营登记业务层
    /// </summary>
    public class OtherRegisterSetBLL : IOtherRegisterSetBLL
    {
       
    }
}
