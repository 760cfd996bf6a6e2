/*
 * A cashier's bill as the cashier window, the bill list and the data layer pass it: the head (a
 * jxc_dan row of type TLT), its lines (Jxc_Cps), the employees credited with each line (Xs_Yg) and
 * its payments (Xs_Pay). See the Cashier section of the schema for the columns.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace WelteLor.DTO.IncomeManagement
{
    /// <summary>
    /// 收银单
    /// </summary>
    public class CashierSaleDTO
    {
        /// <summary>
        /// 散客的客户代码
        /// </summary>
        public const string WalkInCustomer = "散客";

        public string DNO { get; set; }
        public DateTime DATE { get; set; }
        /// <summary>
        /// 会员卡ID，散客为空
        /// </summary>
        public string CARD_ID { get; set; }
        /// <summary>
        /// 客户代码：会员卡号，散客为 散客
        /// </summary>
        public string CUS_CODE { get; set; }
        public string UFD { get; set; }
        public string USER_ID { get; set; }
        /// <summary>
        /// 手牌号
        /// </summary>
        public string HAND_NO { get; set; }
        public string MEMO { get; set; }
        /// <summary>
        /// 应收(折后合计)
        /// </summary>
        public decimal SUM_MONEY { get; set; }
        /// <summary>
        /// 结账时的优惠金额
        /// </summary>
        public decimal FREE_MONEY { get; set; }
        /// <summary>
        /// V 未结, Y 已结, T 作废
        /// </summary>
        public string FLAG { get; set; }
        public DateTime? SIGN_DATE { get; set; }

        public List<CashierItemDTO> Items { get; set; } = new List<CashierItemDTO>();
        public List<CashierPayDTO> Pays { get; set; } = new List<CashierPayDTO>();

        public bool IsWalkIn
        {
            get { return string.IsNullOrEmpty(CARD_ID); }
        }

        /// <summary>
        /// 各行折后金额之和
        /// </summary>
        public decimal ItemsSum
        {
            get { return Items.Sum(i => i.AMOUNT); }
        }
    }

    /// <summary>
    /// 收银单明细行
    /// </summary>
    public class CashierItemDTO
    {
        public const string Product = "0";
        public const string Service = "1";
        public const string CountItem = "2";

        public int PX { get; set; }
        /// <summary>
        /// 0 产品, 1 服务, 2 卡上的计次项目
        /// </summary>
        public string ITEM_TYPE { get; set; }
        /// <summary>
        /// 服务、产品的ID；计次项目为其服务ID
        /// </summary>
        public string ITEM_ID { get; set; }
        public string ITEM_CODE { get; set; }
        public string ITEM_NAME { get; set; }
        /// <summary>
        /// 服务的类别代码(折扣按类别)
        /// </summary>
        public string TYPE_CODE { get; set; }
        /// <summary>
        /// 可打折(项目的 DZ 为 1)
        /// </summary>
        public bool DISCOUNTABLE { get; set; } = true;
        public decimal QTY { get; set; }
        /// <summary>
        /// 标价
        /// </summary>
        public decimal PRICE { get; set; }
        /// <summary>
        /// 折扣(百分数)
        /// </summary>
        public decimal ZK { get; set; } = 100m;
        /// <summary>
        /// 折后金额
        /// </summary>
        public decimal AMOUNT { get; set; }
        /// <summary>
        /// 计次项目扣的次数
        /// </summary>
        public decimal TIMES { get; set; }
        /// <summary>
        /// 计次项目在卡上的记录ID
        /// </summary>
        public string CARD_ITEM_ID { get; set; }
        /// <summary>
        /// 计入业绩的员工ID
        /// </summary>
        public List<string> Employees { get; set; } = new List<string>();
        /// <summary>
        /// 员工姓名(显示用，逗号分隔)
        /// </summary>
        public string EMP_NAMES { get; set; }
    }

    /// <summary>
    /// 收银单的一种支付
    /// </summary>
    public class CashierPayDTO
    {
        public const string Cash = "XJ";
        public const string Bank = "YL";
        public const string CardBalance = "KY";
        public const string CardDonate = "ZS";
        public const string Voucher = "DJQ";
        public const string WeChat = "WX";
        public const string Alipay = "ZFB";
        public const string GroupBuy = "TG";
        public const string Other = "QT";
        public const string Debt = "QK";

        public string PAY_TYPE { get; set; }
        public decimal AMOUNT { get; set; }
        /// <summary>
        /// 1 已付, 0 未付(在线支付未确认)
        /// </summary>
        public int STATE { get; set; } = 1;
        public string PAY_NO { get; set; }

        /// <summary>
        /// 在线支付(须由支付平台确认)
        /// </summary>
        public bool IsOnline
        {
            get { return PAY_TYPE == WeChat || PAY_TYPE == Alipay; }
        }
    }

    /// <summary>
    /// 折扣规则：值与方式(D 折扣率百分数, M 折后单价)
    /// </summary>
    public class CashierDiscountDTO
    {
        public decimal DiscountValue { get; set; }
        public string DiscountType { get; set; }
    }

    /// <summary>
    /// 进行中的促销活动：对象(0 会员, 1 区域, 2 所有, 3 服务)与服务、产品折扣(百分数)
    /// </summary>
    public class CashierPromotionDTO
    {
        public string NAME { get; set; }
        public string CXDX { get; set; }
        public decimal? FWZK { get; set; }
        public decimal? CPZK { get; set; }
    }

    /// <summary>
    /// 单据列表的一行
    /// </summary>
    public class CashierSaleListDTO
    {
        public string DNO { get; set; }
        public DateTime DATE { get; set; }
        public string CUS_CODE { get; set; }
        public string CARD_ID { get; set; }
        public string HAND_NO { get; set; }
        public string USER_ID { get; set; }
        public int ITEM_NUM { get; set; }
        public decimal SUM_MONEY { get; set; }
        public decimal FREE_MONEY { get; set; }
        public decimal PAY_MONEY { get; set; }
        public string FLAG { get; set; }
        public string MEMO { get; set; }

        /// <summary>
        /// 状态文字
        /// </summary>
        public string STATE
        {
            get { return FLAG == "Y" ? "已结" : FLAG == "T" ? "作废" : "未结"; }
        }
    }
}
