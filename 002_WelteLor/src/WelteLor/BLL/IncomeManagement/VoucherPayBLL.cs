using WelteLor.DAL;

namespace WelteLor.BLL.IncomeManagement
{
    /// <summary>
    /// 团购券业务层
    /// </summary>
    public class VoucherPayBLL : IVoucherPayBLL
    {
        
    }
}
