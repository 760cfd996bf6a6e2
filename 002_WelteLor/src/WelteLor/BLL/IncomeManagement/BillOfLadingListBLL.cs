using WelteLor.DAL;

namespace WelteLor.BLL.IncomeManagement
{
    /// <summary>
    ///提货单列表业务流程
    /// </summary>
    public class BillOfLadingListBLL : IBillOfLadingListBLL
    {
        
    }
}
