/*
 * Business interfaces of the points jobs: the gift catalogue (list, stop and restore; one gift),
 * the redemption of points for gifts, and the store's points rules.
 */
using System;
using System.Collections.Generic;
using WelteLor.DTO.PointManagement;

namespace WelteLor.BLL.PointManagement
{
    public interface IGiftListBLL
    {
        List<GiftDTO> GetList(bool isShowDel);

        bool IsDel(List<string> ids, bool isDel);
    }

    public interface IGiftSetBLL
    {
        GiftDTO GetInfo(string id);

        Tuple<bool, string> Add(GiftDTO dto);

        Tuple<bool, string> Update(GiftDTO dto);
    }

    public interface IGiftExchangeBLL
    {
        /// <summary>
        /// 可兑换的礼品(未停用)
        /// </summary>
        List<GiftDTO> GetGifts();

        WelteLor.DTO.Hy.HyCardDTO GetMember(string cardNo);

        /// <summary>
        /// 兑换:成功时 dto 带回兑换后积分;超出会员积分时拒绝
        /// </summary>
        Tuple<bool, string> Exchange(GiftExchangeDTO dto);
    }

    public interface IPointSetBLL
    {
        PointRuleDTO GetRule();

        Tuple<bool, string> Save(PointRuleDTO dto);
    }
}
