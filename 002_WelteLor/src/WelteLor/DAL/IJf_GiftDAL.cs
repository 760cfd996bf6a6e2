/*
 * Points: the gift catalogue (JF_GIFT; stopping and the name check come from the inherited
 * interfaces), a member's points by card number (Base_kh), redemptions (JF_GIFT_EXCHANGE) and the
 * store's points rules (SYS_STORE_CONFIG section POINT).
 */
using System;
using System.Collections.Generic;
using WelteLor.DTO.PointManagement;

namespace WelteLor.DAL
{
    public interface IJf_GiftDAL : IBulkLogicDelEnable, INameRepeatCheckEnable
    {
        List<GiftDTO> GetList(bool isShowDel);

        GiftDTO GetInfo(string id);

        bool Add(GiftDTO dto);

        bool Update(GiftDTO dto);

        /// <summary>
        /// 卡号对应的会员(未删除),无则为 null
        /// </summary>
        GiftMemberDTO GetMember(string cardNo);

        /// <summary>
        /// 兑换:会员积分减去 dto.TotalPoint 并记下兑换;会员积分不够时不扣、不记,返回 false
        /// </summary>
        bool Exchange(GiftExchangeDTO dto);

        /// <summary>
        /// 当前门店的积分规则
        /// </summary>
        PointRuleDTO GetRule();

        bool SaveRule(PointRuleDTO dto);
    }
}
