/*
 * Pages card log records by a search value through the card log data layer, which also reports the
 * total count.
 */
using WelteLor.DAL;
using WelteLor.DTO.IncomeManagement;
using WelteLor.Model;
using System.Transactions;

namespace WelteLor.BLL.IncomeManagement
{
    public class CardListBLL : ICardListBLL
    {
        IHy_CardLogDAL m_dalCardLog;

        public CardListBLL(IHy_CardLogDAL dalCardLog)
        {
            m_dalCardLog = dalCardLog;
        }

        public System.Data.DataTable GetCards(string value, int pageNum, int pageSize, out int total)
        {
            // A null value becomes "" and outer spaces are trimmed, so " 123 " is searched as
            // "123".
            return m_dalCardLog.GetCards((value ?? "").Trim(), pageNum, pageSize, out total);
        }
    }
}
