using WelteLor.DAL;
using WelteLor.Model;

namespace WelteLor.BLL.IncomeManagement
{
    /// <summary>
    /// 多客户并账业务流程
    /// </summary>
    public class MergeDocSetBLL : IMergeDocSetBLL
    {
    }
}
