/*
 * Redeeming a member's points for gifts: the member is found by card number, the gift must be in
 * the catalogue, the count at least 1; the points of the gift times the count come off the
 * member's points, and a redemption beyond his points is refused.
 */
using System;
using System.Collections.Generic;
using WelteLor.DAL;
using WelteLor.DTO.Hy;
using WelteLor.DTO.PointManagement;

namespace WelteLor.BLL.PointManagement
{
    public class GiftExchangeBLL : IGiftExchangeBLL
    {
        protected IJf_GiftDAL m_dalGift;
        protected IHy_CardDAL m_dalHyCard;

        public GiftExchangeBLL(IJf_GiftDAL dalGift, IHy_CardDAL dalHyCard)
        {
            this.m_dalGift = dalGift;
            this.m_dalHyCard = dalHyCard;
        }

        public List<GiftDTO> GetGifts()
        {
            return this.m_dalGift.GetList(false);
        }

        public HyCardDTO GetMember(string cardNo)
        {
            return string.IsNullOrEmpty(cardNo) ? null : this.m_dalHyCard.GetCard(cardNo);
        }

        public Tuple<bool, string> Exchange(GiftExchangeDTO dto)
        {
            if (string.IsNullOrEmpty(dto.CardNo))
                return Tuple.Create(false, "请输入会员卡号");
            HyCardDTO member = this.GetMember(dto.CardNo);
            if (member == null)
                return Tuple.Create(false, "没有卡号为 " + dto.CardNo + " 的会员");
            GiftDTO gift = string.IsNullOrEmpty(dto.GiftID) ? null : this.m_dalGift.GetInfo(dto.GiftID);
            if (gift == null || gift.ISDEL == "1")
                return Tuple.Create(false, "请选择礼品");
            if (dto.Qty < 1)
                return Tuple.Create(false, "兑换数量至少为1");
            dto.ClientID = member.ID;
            dto.MemberName = member.Name;
            dto.GiftName = gift.NAME;
            dto.Point = gift.POINT ?? 0m;
            dto.TotalPoint = dto.Point * dto.Qty;
            if (dto.TotalPoint > member.Point || !this.m_dalGift.Exchange(dto))
                return Tuple.Create(false, "积分不足:需要 " + dto.TotalPoint.ToString("0.##") + " 分,会员现有 "
                    + member.Point.ToString("0.##") + " 分");
            return Tuple.Create(true, "");
        }
    }
}
