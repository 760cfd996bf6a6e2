using WelteLor.DAL;
using WelteLor.DTO.BASE;
using WelteLor.DTO.IncomeManagement;
using WelteLor.Model;
using System.Transactions;
using WelteLor.DAL.XS;

namespace WelteLor.BLL.IncomeManagement
{
    public class CardListBLL : ICardListBLL
    {
       
    }
}
