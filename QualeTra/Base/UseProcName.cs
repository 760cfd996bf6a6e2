/*
 * Names of the stored procedures that the forms run by name through MasterDB.EXEC_Table.
 */
namespace QualeTra.Base
{
    /// <summary>
    /// 存储过程名
    /// </summary>
    public static class UseProcName
    {
        /// <summary>
        /// 员工电话列表:本店在职员工的编号(EMPLOYEE_NO)、姓名(EMPLOYEE_NAME)和电话(TEL)
        /// </summary>
        public const string DXC_YG_GET_TELEPHONE_LIST = "DXC_YG_GET_TELEPHONE_LIST";

        /// <summary>
        /// 卡的新增趋势:每天新增的会员卡数(DATE_TIME, INFO_NUM)
        /// </summary>
        public const string DXC_CHARTCARDJYTIME = "DXC_CHARTCARDJYTIME";

        /// <summary>
        /// 客流量趋势:每天有单据的客户数(DATE_TIME, INFO_NUM)
        /// </summary>
        public const string DXC_CHARTCUSTOMERFLOW = "DXC_CHARTCUSTOMERFLOW";

        /// <summary>
        /// 营业额趋势:每天客户单据的实收金额(DATE_TIME, MONEY)
        /// </summary>
        public const string DXC_CHART_YE_TIME = "DXC_CHART_YE_TIME";

        /// <summary>
        /// 消费总额趋势:每天客户单据按单价计的消费额(DATE_TIME, MONEY)
        /// </summary>
        public const string DXC_CHART_XF_TIME = "DXC_CHART_XF_TIME";

        /// <summary>
        /// 利润趋势:每天客户单据的金额减产品进价(DATE_TIME, MONEY)
        /// </summary>
        public const string DXC_CHART_LR_TIME = "DXC_CHART_LR_TIME";

        /// <summary>
        /// 操作时间分析:每个小时的客户单据数与金额(HOUR_TIME, INFO_NUM, MONEY)
        /// </summary>
        public const string DXC_CHART_OPTIME = "DXC_CHART_OPTIME";

        /// <summary>
        /// 收银报表:客户单据的单号、时间、客户、收银员、项数与金额
        /// </summary>
        public const string DXC_PosReportNormal = "DXC_PosReportNormal";
    }
}
