/*
 * Maps one-character payment codes to display names and sorts them into cash-like and card groups,
 * so callers can test a stored code against CashPays or CardPays and show it through
 * GetPayTypeName.
 */
using System.Collections.Generic;

namespace QualeTra.Base
{
    /// <summary>
    /// 支付类型
    /// </summary>
    public class PayTypes
    {
        /// <summary>
        /// Codes run from "0" to "9", one per method, and must stay distinct because GetPayTypeName
        /// returns on the first match.
        /// </summary>
        public const string PAY_MONEY = "0";    //现金
        public const string PAY_SAVE = "1";     //储值
        public const string PAY_VOUCHAR = "2";  //购物卡
        public const string PAY_DONATE = "3";   //赠送券
        public const string PAY_WX = "4";
        public const string PAY_ZFB = "5";
        public const string PAY_GROUP = "6";
        public const string PAY_OTHER = "7";
        public const string PAY_BANK = "8";
        /// <summary>
        /// Codes "2" and "9" are in neither CashPays nor CardPays, so membership tests on both
        /// lists are false for them.
        /// </summary>
        public const string PAY_POINT = "9";

        /// <summary>
        /// 现金支付列表
        /// </summary>
        public static readonly List<string> CashPays = new List<string>() { PAY_MONEY, PAY_WX, PAY_OTHER, PAY_ZFB, PAY_GROUP, PAY_BANK };
        /// <summary>
        /// 支付卡支付列表
        /// </summary>
        public static readonly List<string> CardPays = new List<string>() { PAY_SAVE, PAY_DONATE };

        /// <summary>
        /// 获取支付类别名称
        /// </summary>
        /// <param name="bm"></param>
        /// <returns></returns>
        public static string GetPayTypeName(string bm)
        {
            // Strings compare by value, so "4" matches PAY_WX and returns its name.
            if(bm==PAY_MONEY)
            {
                return "现金";
            }
            else if(bm==PAY_SAVE)
            {
                return "储值";
            }
            else if(bm==PAY_VOUCHAR)
            {
                return "购物卡";
            }
            else if(bm==PAY_DONATE)
            {
                return "赠送券";
            }else if(bm==PAY_WX)
            {
                return "微信";
            }
            else if(bm==PAY_ZFB)
            {
                return "支付宝";
            }
            else if(bm==PAY_GROUP)
            {
                return "美团";
            }
            else if(bm==PAY_OTHER)
            {
                return "其他";
            }else if(bm==PAY_BANK)
            {
                return "银行卡";
            }else if(bm==PAY_POINT)
            {
                return "积分";
            }
            // Null, empty or unmatched codes such as "10" fall through every branch and return an
            // empty string.
            return "";
        }

    }
}
