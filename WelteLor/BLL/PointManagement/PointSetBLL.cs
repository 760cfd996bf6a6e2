/*
 * The store's points rules: a sale and a top-up earn 1 point for each so many yuan (0 earns none)
 * of their amount times the card type's rate, a percentage (100 counts the amount once). Earn
 * gives the points of such an amount; the cashier's settling, the top-up and the card's opening
 * ask it.
 */
using System;
using WelteLor.DAL;
using WelteLor.DTO.PointManagement;

namespace WelteLor.BLL.PointManagement
{
    public class PointSetBLL : IPointSetBLL
    {
        protected IJf_GiftDAL m_dalGift;

        public PointSetBLL(IJf_GiftDAL dalGift)
        {
            this.m_dalGift = dalGift;
        }

        public PointRuleDTO GetRule()
        {
            return this.m_dalGift.GetRule();
        }

        public Tuple<bool, string> Save(PointRuleDTO dto)
        {
            if (dto.SaleMoney == null || dto.SaleMoney < 0)
                return Tuple.Create(false, "请输入消费积分的金额(0 为不积分)");
            if (dto.AddMoney == null || dto.AddMoney < 0)
                return Tuple.Create(false, "请输入充值积分的金额(0 为不积分)");
            bool ok = this.m_dalGift.SaveRule(dto);
            return Tuple.Create(ok, ok ? "" : "保存失败");
        }

        /// <summary>
        /// 金额(已乘卡类型的积分比例,%)按每 moneyPerPoint 元积1分所得的整数积分;moneyPerPoint 未设或为 0、金额不为正时为 0
        /// </summary>
        public static decimal Earn(decimal amount, decimal? moneyPerPoint)
        {
            if (amount <= 0 || moneyPerPoint == null || moneyPerPoint <= 0) return 0m;
            return Math.Floor(amount / 100m / moneyPerPoint.Value);
        }
    }
}
