using WelteLor.DAL;
using WelteLor.DTO.IncomeManagement;
using WelteLor.Model;
using System.Transactions;

namespace WelteLor.BLL.IncomeManagement
{
    public class CardListBLL : ICardListBLL
    {
       
    }
}
