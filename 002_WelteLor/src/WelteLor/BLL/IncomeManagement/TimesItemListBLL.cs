using WelteLor.DAL;

namespace WelteLor.BLL.IncomeManagement
{
    /// <summary>
    /// 次卡项目列表业务层
    /// </summary>
    public class TimesItemListBLL : ITimesItemListBLL
    {
        
    }
}
