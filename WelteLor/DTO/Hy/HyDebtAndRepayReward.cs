/*
 * The employees' reward of one repayment (HyDebtAndRepayReward): the repayment's amount, member and
 * card type (from its ledger entry) and up to four employees with their share (Drawing, percent)
 * and credited performance.
 */
namespace WelteLor.DTO.Hy
{
    public class HyDebtAndRepayReward
    {
        public int ID { get; set; }
        public string LogID { get; set; }
        public string MoneySum { get; set; }
        public string HyMemberInfoID { get; set; }
        public string HyCardTypeID { get; set; }
        public string AllowDelegator { get; set; }
        public string EmployeeID1 { get; set; }
        public string EmployeeID2 { get; set; }
        public string EmployeeID3 { get; set; }
        public string EmployeeID4 { get; set; }
        public string Drawing1 { get; set; }
        public string Drawing2 { get; set; }
        public string Drawing3 { get; set; }
        public string Drawing4 { get; set; }
        public decimal Performance1 { get; set; }
        public decimal Performance2 { get; set; }
        public decimal Performance3 { get; set; }
        public decimal Performance4 { get; set; }
    }

    /// <summary>
    /// 卡类的业绩、提成比例(员工无职位时的提成方案中该卡类的设置)
    /// </summary>
    public class HyCardTypeRatio
    {
        public string ID { get; set; }
        public string Performance { get; set; }
        public string Percentage { get; set; }
        public string PerformanceType { get; set; }
        public string PercentageType { get; set; }
    }
}
