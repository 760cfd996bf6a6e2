using WelteLor.DAL;
using WelteLor.DTO.IncomeManagement;
using System.Transactions;

namespace WelteLor.BLL.IncomeManagement
{
    /// <summary>
    ///开单业务流程
    /// </summary>
    public class CarsInfoBLL : ICarsInfoBLL
    {
        

    }
}
