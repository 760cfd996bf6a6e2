/*
 * What the register, top-up and package screens hand to their business objects: the member (for a
 * new card), what goes on the card (stored money, a package, visit counts), how it was paid, the
 * employees credited and the remarks. Amounts the screen leaves empty are 0.
 */
using System;
using System.Collections.Generic;

namespace WelteLor.DTO.Hy
{
    public class HyCardOptDTO
    {
        public HyCardOptDTO()
        {
            Employees = new List<HyShareDTO>();
            Counts = new List<HyCountDTO>();
            Cars = new List<HyCarDTO>();
            Products = new List<HyProductDTO>();
        }

        /// <summary>
        /// 会员 ID(充值、充次);开卡时为空
        /// </summary>
        public string ClientID { get; set; }

        #region 开卡:会员与卡
        public string CardNo { get; set; }
        public string CardInNo { get; set; }
        public string Pwd { get; set; }
        public string CardTypeID { get; set; }
        public string Name { get; set; }
        public string NameCode { get; set; }
        public string Sex { get; set; }
        public DateTime? Birthday { get; set; }
        public string Phone { get; set; }
        public string QQ { get; set; }
        public string WX { get; set; }
        public string IDCard { get; set; }
        public string Referrer { get; set; }
        public string From { get; set; }
        public string Remark { get; set; }
        /// <summary>
        /// 有效期;空时按卡类型的期限
        /// </summary>
        public DateTime? EndDate { get; set; }
        public byte[] Photo { get; set; }
        public List<HyCarDTO> Cars { get; set; }
        #endregion

        #region 卡上所得
        /// <summary>
        /// 充入卡内金额
        /// </summary>
        public decimal SaveMoney { get; set; }
        /// <summary>
        /// 工本费
        /// </summary>
        public decimal CardCost { get; set; }
        public string PackageID { get; set; }
        public string PackageName { get; set; }
        public decimal PackageMoney { get; set; }
        public List<HyCountDTO> Counts { get; set; }
        /// <summary>
        /// 随卡购买或赠送的产品(只记在卡记录上,不动库存)
        /// </summary>
        public List<HyProductDTO> Products { get; set; }
        /// <summary>
        /// 延长有效期:数量与单位(天/月),0 为不延长
        /// </summary>
        public int AddTime { get; set; }
        public string AddTimeUnit { get; set; }
        #endregion

        #region 支付
        public decimal Cash { get; set; }
        public decimal Bank { get; set; }
        public decimal WX_Pay { get; set; }
        public decimal ZFB { get; set; }
        public decimal TG { get; set; }
        public decimal Other { get; set; }
        /// <summary>
        /// 卡余额支付(充次)
        /// </summary>
        public decimal CardPay { get; set; }
        #endregion

        public List<HyShareDTO> Employees { get; set; }
        public string DocNo { get; set; }
        public string Des { get; set; }

        /// <summary>
        /// 实收合计
        /// </summary>
        public decimal Paid
        {
            get { return Cash + Bank + WX_Pay + ZFB + TG + Other + CardPay; }
        }
    }

    /// <summary>
    /// 业绩员工及其分摊金额
    /// </summary>
    public class HyShareDTO
    {
        public string YgID { get; set; }
        public string YgName { get; set; }
        public decimal Share { get; set; }
    }

    /// <summary>
    /// 计次项目:服务项目、单价、次数(不限次时 Unlimited)
    /// </summary>
    public class HyCountDTO
    {
        public string SrvID { get; set; }
        public string SrvName { get; set; }
        public decimal Price { get; set; }
        public int Times { get; set; }
        public bool Unlimited { get; set; }
    }

    /// <summary>
    /// 随卡的产品:产品、数量、单价、购买方式、经手人、备注
    /// </summary>
    public class HyProductDTO
    {
        public string ProID { get; set; }
        public string ProName { get; set; }
        public decimal Qty { get; set; }
        public decimal Price { get; set; }
        public string BuyType { get; set; }
        public string Handler { get; set; }
        public string Des { get; set; }
    }

    /// <summary>
    /// 会员车辆
    /// </summary>
    public class HyCarDTO
    {
        public string CarNo { get; set; }
        public string VIN { get; set; }
        public string CarType { get; set; }
        public string CarColor { get; set; }
        public string CarBrand { get; set; }
        public string Insurer { get; set; }
        public DateTime? InsureDate { get; set; }
    }
}
