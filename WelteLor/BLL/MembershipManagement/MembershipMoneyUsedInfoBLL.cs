/*
 * Reads one card record (TemSaleLog) for the result dialog after a card operation. The client
 * class is the same object built with its data access.
 */
using WelteLor.DAL;
using WelteLor.DTO.Hy;

namespace WelteLor.BLL.MembershipManagement
{
    public interface IMembershipMoneyUsedInfoBLL
    {
        HyCardLogDTO GetLog(string logID);
    }

    public class MembershipMoneyUsedInfoBLL : IMembershipMoneyUsedInfoBLL
    {
        IHy_CardDAL m_dalHyCard;

        public MembershipMoneyUsedInfoBLL(IHy_CardDAL dalHyCard)
        {
            this.m_dalHyCard = dalHyCard;
        }

        public HyCardLogDTO GetLog(string logID)
        {
            return this.m_dalHyCard.GetLog(logID);
        }
    }

    public class MembershipMoneyUsedInfoBLLClient : MembershipMoneyUsedInfoBLL
    {
        public MembershipMoneyUsedInfoBLLClient() : base(new Hy_CardDAL())
        {
        }
    }
}
