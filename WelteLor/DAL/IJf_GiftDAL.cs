/*
 * Points: the gift catalogue (JF_GIFT; stopping and the name check come from the inherited
 * interfaces), redemptions (JF_GIFT_EXCHANGE), the points a sale gives a member (Base_kh.POINT,
 * jxc_dan.point) and the store's points rules (SYS_STORE_CONFIG section POINT).
 */
using System;
using System.Collections.Generic;
using System.Data;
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
        /// 结账的单据 dno 给会员 clientID 的积分:加到会员积分并记在单据上(在 trans 中)
        /// </summary>
        void AddSalePoint(string dno, string clientID, decimal point, IDbTransaction trans);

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
