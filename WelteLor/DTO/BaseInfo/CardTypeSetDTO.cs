/*
 * Holds a member card type's settings and, in the same object, a card record's fields, with every
 * value kept as a string. An instance is built either empty, for callers to set properties, or
 * from a DataRow through the row constructor, which hands all mapping to DataRowFill.Fill. The
 * static Creator wraps that constructor as a Func, so the row-to-object conversion can be passed
 * around as a delegate.
 */
using System;
using System.Data;

namespace WelteLor.DTO.BaseInfo
{
    /// <summary>
    /// 会员卡类型设置实体
    /// </summary>
    public class CardTypeSetDTO
    {
        /// <summary>
        /// 会员卡类型设置ID
        /// </summary>
        public string ID { get; set; }
        /// <summary>
        /// 卡名称
        /// </summary>
        public string NAME { get; set; }
        /// <summary>
        /// 卡类别
        /// </summary>
        public string CardLB { get; set; }
        /// <summary>
        /// 卡有效期
        /// </summary>
        public string LimitTime { get; set; }
        /// <summary>
        /// 卡价格
        /// </summary>
        public string Price { get; set; }
        /// <summary>
        /// 有效期限
        /// </summary>
        public string LimitType { get; set; }
        /// <summary>
        /// 卡使用费用
        /// </summary>
        public string CardCost { get; set; }
        /// <summary>
        /// 服务折扣
        /// </summary>
        public string SrvDiscount { get; set; }
        /// <summary>
        /// 产品折扣
        /// </summary>
        public string ProDiscount { get; set; }
        /// <summary>
        /// 最低充值金额
        /// </summary>
        public string MinMoney { get; set; }
        /// <summary>
        /// 服务消费实积分倍率
        /// </summary>
        public string SrvPointRate { get; set; }
        /// <summary>
        /// 产品消费实积分倍率
        /// </summary>
        public string ProPointRate { get; set; }
        /// <summary>
        /// 注册时积分
        /// </summary>
        public string RegisterPoint { get; set; }
        /// <summary>
        /// 充值时积分倍率 
        /// </summary>
        public string AddMoneyPointRate { get; set; }
        /// <summary>
        /// 自动逐月加减
        /// </summary>
        public string UpdateValue { get; set; }

        /// <summary>
        /// Lets callers build an instance with an object initializer; until set, every property
        /// stays null.
        /// </summary>
        public CardTypeSetDTO()
        {
        }

        /// <summary>
        /// 由数据行建立，属性按同名列取值
        /// </summary>
        public CardTypeSetDTO(DataRow row)
        {
            // This constructor assigns no property itself, so what a row supplies depends entirely
            // on DataRowFill.Fill.
            DataRowFill.Fill(this, row);
        }

        /// <summary>
        /// 由数据行建立实体
        /// </summary>
        public static readonly Func<DataRow, CardTypeSetDTO> Creator = row => new CardTypeSetDTO(row);

        #region 卡信息(Base_Card)
        /// <summary>
        /// These card fields share the class with the card type settings, so one row passed to the
        /// DataRow constructor may fill either group. Dates such as CardOutDate are strings like
        /// the rest, so callers must parse them.
        /// </summary>
        public string CardID { get; set; }
        public string CardTypeID { get; set; }
        public string CardType { get; set; }
        public string CardIssueBank { get; set; }
        public string CardOutDate { get; set; }
        public string CardFinalDate { get; set; }
        public string TruckCompany { get; set; }
        public string TruckCompanyPhone { get; set; }
        public string TruckCompanyAddr { get; set; }
        public string TruckCompanyCode { get; set; }
        public string CarOwner { get; set; }
        public string Factory { get; set; }
        public string FactoryPhone { get; set; }
        public string FactoryAddr { get; set; }
        public string InputMan { get; set; }
        public string CreateMan { get; set; }
        /// <summary>
        /// Banker is a separate auto-property, so setting it leaves BanKID unchanged unless the
        /// value is copied across.
        /// </summary>
        public string BanKID { get; set; }
        public string SecondCardID { get; set; }
        public string Memo { get; set; }
        public string TonScope { get; set; }
        public string BankOutDate { get; set; }
        public string BankDelDate { get; set; }
        public string DelMemo { get; set; }
        public string LockID { get; set; }
        public string Platform { get; set; }
        public string Speed { get; set; }
        /// <summary>
        /// yGPSOutDate is likewise independent, so a value read under that alias doesn't reach
        /// GPSOutDate by itself.
        /// </summary>
        public string GPSOutDate { get; set; }
        public string OwnerLinkMan { get; set; }
        public string OwnerLinkPhone { get; set; }
        public string OwnerLinkAddr { get; set; }
        public string OwnerBank { get; set; }
        public string OwnerBankCardCode { get; set; }
        public string OwnerCode { get; set; }
        /// <summary>
        /// 读取时 BanKID 的别名
        /// </summary>
        public string Banker { get; set; }
        /// <summary>
        /// 读取时 kbcardcode 的别名
        /// </summary>
        public string YBanker { get; set; }
        /// <summary>
        /// 读取时 sblockcode 的别名
        /// </summary>
        public string YBLocker { get; set; }
        /// <summary>
        /// 读取时 gpsoutdate 的别名
        /// </summary>
        public string yGPSOutDate { get; set; }
        #endregion
    }
}
