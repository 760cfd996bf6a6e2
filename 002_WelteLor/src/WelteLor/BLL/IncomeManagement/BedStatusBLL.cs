using WelteLor.DAL;
using WelteLor.DTO.IncomeManagement;
using WelteLor.Model;
using WelteLor.Common;
using System.Transactions;

namespace WelteLor.BLL.IncomeManagement
{
    /// <summary>
    ///仓库管理-》单据库位操作
    /// </summary>
    public class BedStatusBLL : IBedStatusBLL
    {

    }
}
