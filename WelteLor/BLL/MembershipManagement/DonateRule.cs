/*
 * The top-up gift of a card type (会员卡类维护's 充值赠送, Base_Card_Zs): of the card type's rules
 * still in force (no end date, or one not passed), the one with the highest top-up amount that the
 * amount reaches gives the gift: its DonateMoney as an amount, or as a percentage of the amount when
 * its DonateType is 比例. No rule reached gives no gift.
 */
using System;
using System.Data;
using WelteLor.BLL.BaseInfo;

namespace WelteLor.BLL.MembershipManagement
{
    public static class DonateRule
    {
        /// <summary>
        /// 充值赠送金额
        /// </summary>
        /// <param name="rules">CardTypeID, SaveMoney, DonateMoney, DonateType, EndDate</param>
        public static decimal Compute(DataTable rules, string cardTypeID, decimal saveMoney, DateTime today)
        {
            DataRow best = null;
            if (rules == null || saveMoney <= 0) return 0m;
            foreach (DataRow r in rules.Rows)
            {
                if (Convert.ToString(r["CardTypeID"]) != cardTypeID) continue;
                if (r["EndDate"] != DBNull.Value && Convert.ToDateTime(r["EndDate"]).Date < today.Date) continue;
                decimal threshold = Convert.ToDecimal(r["SaveMoney"]);
                if (threshold > saveMoney) continue;
                if (best == null || threshold > Convert.ToDecimal(best["SaveMoney"])) best = r;
            }
            if (best == null) return 0m;
            decimal value = best["DonateMoney"] == DBNull.Value ? 0m : Convert.ToDecimal(best["DonateMoney"]);
            return Convert.ToString(best["DonateType"]) == DonateSetBLL.DonateRatio
                ? Math.Round(saveMoney * value / 100m, 2) : value;
        }
    }
}
