/*
 * The member list's business objects (客户资料). MembershipInfoSetBLL reads a member's details,
 * his card and his visit counts, and saves the details (a name is required). MembershipInfoSetPriceBLL
 * sets the unit price of one of his visit-count items (a number not below 0). MembershipInfoListBLL
 * serves the list presenter, which has no requests of its own (the list form runs its own query).
 * The *BLLClient classes are the same objects built with their data access, as the presenters'
 * one-argument constructors make them.
 */
using System;
using System.Data;
using WelteLor.DAL;
using WelteLor.DTO.Hy;

namespace WelteLor.BLL.MembershipManagement
{
    public interface IMembershipInfoListBLL
    {
    }

    public interface IMembershipInfoSetBLL
    {
        HyCardOptDTO GetMember(string id);

        HyCardDTO GetCard(string id);

        DataTable GetCounts(string id);

        Tuple<bool, string> Update(HyCardOptDTO dto);
    }

    public interface IMembershipInfoSetPriceBLL
    {
        Tuple<bool, string> UpdatePrice(string countID, string price);
    }

    public class MembershipInfoListBLL : IMembershipInfoListBLL
    {
    }

    public class MembershipInfoSetBLL : IMembershipInfoSetBLL
    {
        IHy_CardDAL m_dalHyCard;

        public MembershipInfoSetBLL(IHy_CardDAL dalHyCard)
        {
            this.m_dalHyCard = dalHyCard;
        }

        public HyCardOptDTO GetMember(string id)
        {
            return this.m_dalHyCard.GetMember(id);
        }

        public HyCardDTO GetCard(string id)
        {
            return this.m_dalHyCard.GetCardByID(id);
        }

        public DataTable GetCounts(string id)
        {
            return this.m_dalHyCard.GetCounts(id);
        }

        public Tuple<bool, string> Update(HyCardOptDTO dto)
        {
            if (string.IsNullOrEmpty(dto.Name))
            {
                return new Tuple<bool, string>(false, "请输入会员姓名");
            }
            return this.m_dalHyCard.UpdateMember(dto)
                ? new Tuple<bool, string>(true, "") : new Tuple<bool, string>(false, "会员资料保存失败");
        }
    }

    public class MembershipInfoSetPriceBLL : IMembershipInfoSetPriceBLL
    {
        IHy_CardDAL m_dalHyCard;

        public MembershipInfoSetPriceBLL(IHy_CardDAL dalHyCard)
        {
            this.m_dalHyCard = dalHyCard;
        }

        public Tuple<bool, string> UpdatePrice(string countID, string price)
        {
            decimal dPrice;
            if (!decimal.TryParse(price, out dPrice) || dPrice < 0)
            {
                return new Tuple<bool, string>(false, "请输入正确的单价");
            }
            return this.m_dalHyCard.UpdateCountPrice(countID, dPrice)
                ? new Tuple<bool, string>(true, "") : new Tuple<bool, string>(false, "单价保存失败");
        }
    }

    public class MembershipInfoListBLLClient : MembershipInfoListBLL
    {
    }

    public class MembershipInfoSetBLLClient : MembershipInfoSetBLL
    {
        public MembershipInfoSetBLLClient() : base(new Hy_CardDAL())
        {
        }
    }

    public class MembershipInfoSetPriceBLLClient : MembershipInfoSetPriceBLL
    {
        public MembershipInfoSetPriceBLLClient() : base(new Hy_CardDAL())
        {
        }
    }
}
