/*
 * Pairs a report name with the Windows Forms window that shows it, and offers a factory that maps
 * a report type to such a pair: a report with a window of its own gets its case (the members'
 * reminders of 回访管理 share ReportForm_Remind, the car reminder is CarsInfoForm, the 计时 reminder the
 * unsettled bills MembershipUnClearAccount, 操作时间分析 OPTimeAnalysis); a report whose
 * own window the first commit names but does not hold gets the shared plain report window when
 * that has a query for it (ReportForm_Query.Queries). Any other type yields null, so callers must
 * check for null before using the result.
 */
using System.Windows.Forms;
using QualeTra.Forms.Reports;
using WelteLor.Common;

namespace QualeTra.Base
{
    public class ReportFormFactory
    {
        public static ReportFormInfo Create(ReportTypeEnum reportType)
        {
            ReportFormInfo rfTemp = null;
            switch (reportType)
            {
                case ReportTypeEnum.Income_BossViewReport:
                    rfTemp = new ReportFormInfo("老板查询", new ReportForm_BossViewReport());
                    break;
                case ReportTypeEnum.Membership_MembershipsInfoReport:
                    rfTemp = new ReportFormInfo("会员信息报表", new ReportForm_MembershipInfoReport(reportType, "会员信息报表"));
                    break;
                case ReportTypeEnum.Wages_WagesReport:
                    rfTemp = new ReportFormInfo("员工工资报表", new ReportForm_RDLC1(reportType, "员工工资报表"));
                    break;
                case ReportTypeEnum.Income_UnClearRemind:
                    rfTemp = new ReportFormInfo("未结账单", new WelteLor.Forms.Member.MembershipUnClearAccount());
                    break;
                case ReportTypeEnum.ManagerDecision_OptLogReport:
                    rfTemp = new ReportFormInfo("操作时间分析", new QualeTra.Forms.OPTimeAnalysis(QualeTra.Forms.Main.MainBaseForm.Current));
                    break;
                case ReportTypeEnum.Membership_CarLimitDateRemind:
                    rfTemp = new ReportFormInfo("会员车辆保养提醒", new QualeTra.Forms.CarsInfoForm());
                    break;
                case ReportTypeEnum.Customer_OrderRemind:
                case ReportTypeEnum.Customer_BirthdayRemind:
                case ReportTypeEnum.Customer_CardExpireRemind:
                case ReportTypeEnum.Customer_CardNoMoneyRemind:
                case ReportTypeEnum.Customer_CardNoCountRemind:
                    rfTemp = new ReportFormInfo(ReportForm_Remind.Reminds[reportType].Title, new ReportForm_Remind(reportType));
                    break;
                default:
                    if (ReportForm_Query.Queries.ContainsKey(reportType))
                    {
                        rfTemp = new ReportFormInfo(ReportForm_Query.Queries[reportType].Title, new ReportForm_Query(reportType));
                    }
                    break;
            }
            return rfTemp;
        }
    }

    public class ReportFormInfo
    {
        #region 变量
        private string m_strName;
        private Form m_fReportForm;

        /// <summary>
        /// 名称
        /// </summary>
        public string Name
        {
            get
            {
                return this.m_strName;
            }
        }

        /// <summary>
        /// 报表窗口界面
        /// </summary>
        public Form ReportForm
        {
            get
            {
                return this.m_fReportForm;
            }
        }
        #endregion

        public ReportFormInfo(string name, Form reportForm)
        {
            m_strName = name;
            m_fReportForm = reportForm;
        }
    }
}
