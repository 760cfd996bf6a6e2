using WelteLor.DAL;

namespace WelteLor.BLL.IncomeManagement
{
    /// <summary>
    /// 会员活动卡下帐结算业务层
    /// </summary>
    public class MoneyClearBLL : IMoneyClearBLL
    {
       
    }
}
