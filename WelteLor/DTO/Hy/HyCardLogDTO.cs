/*
 * One card record (开卡, 充值 or 充次) as written: how it was paid and what the card holds after
 * it. The result dialog and the slips are filled from it.
 */
using System;

namespace WelteLor.DTO.Hy
{
    public class HyCardLogDTO
    {
        public string LogID { get; set; }
        public string SaleNo { get; set; }
        public string LogType { get; set; }
        public string ClientID { get; set; }
        public string VIPCardNo { get; set; }
        public string MembershipName { get; set; }
        public string StoreName { get; set; }
        public decimal SaveMoney { get; set; }
        public decimal DonateMoney { get; set; }
        public decimal CardCost { get; set; }
        public string PackageName { get; set; }
        public decimal PackageMoney { get; set; }
        public decimal CashPrice { get; set; }
        public decimal BankPrice { get; set; }
        public decimal WXPrice { get; set; }
        public decimal ZFBPrice { get; set; }
        public decimal TGPrice { get; set; }
        public decimal OtherPrice { get; set; }
        public decimal CardPrice { get; set; }
        public decimal Debt { get; set; }
        public decimal Balance { get; set; }
        public decimal DonateBalance { get; set; }
        public decimal Point { get; set; }
        public string DnoDes { get; set; }
        public string OperatorErpName { get; set; }
        public DateTime OptTime { get; set; }
        public string Phone { get; set; }
    }
}
