/*
 * Shared enumerations used across the layers: product use, query kind and output target, edit
 * state, software industry, function and edition, report identifiers and selection count. Most
 * rely on implicit numbering, so member order decides each value and the zero default.
 */
namespace WelteLor.Common
{
    /// <summary>
    /// 产品使用类型
    /// </summary>
    public enum ProductUseEnum
    {
        /// <summary>
        /// NONE is -1 so that SALE and CONSUME keep 0 and 1. A default-initialised ProductUseEnum
        /// is therefore SALE, not NONE.
        /// </summary>
        NONE = -1,
        SALE = 0,
        CONSUME = 1
    };

    /// <summary>
    /// With no explicit values, NONE is 0 and also the default; COMMON is 1 and JXC is 2.
    /// </summary>
    public enum QryTypeEnum
    {
        NONE, COMMON, JXC
    }
    /// <summary>
    /// Chooses the output target of a query: View (0, the default), Excel (1) or Print (2).
    /// </summary>
    public enum QryType
    {
        View, Excel, Print,
        /// <summary>
        /// 模糊查询(报表按关键字查找)
        /// </summary>
        FuzzyQry,
        /// <summary>
        /// 分页查询:Normal 为新的查询(从第1页起),ClickLink 为翻页(到所点的页)
        /// </summary>
        Normal, ClickLink
    }
    
    /// <summary>
    /// Values are pinned explicitly. NONE is 3, not 0, so a default EditTypeEnum is ADD.
    /// </summary>
    public enum EditTypeEnum
    {
        ADD = 0,
        DEL = 1,
        UPDATE = 2,
        NONE = 3,
        SELETE = 4,
        // The names the system-maintenance forms use for the same modes (roles, rooms and beds).
        Add = ADD, Edit = UPDATE, View = SELETE, eAdd = ADD, eUpdate = UPDATE, eView = SELETE, AddNew = ADD,
        // The commission forms' names (疗程指标, 产品附加提成).
        ety_Add = ADD, ety_Modify = UPDATE, EAdd = ADD,
        // LoginUsersSetForm's names.
        AddType = ADD, EditType = UPDATE
    }

    //行业类型
    public enum SoftIndustryTypeEnum
    {
        /// <summary>
        /// NONE follows REGIMEN (HAIR 0 through REGIMEN 7, NONE 8, then the skin industries), so the zero default is HAIR,
        /// not NONE. WelteLor (15) is the industry LoginBLL assumes when Base_Ver has no row.
        /// </summary>
        HAIR, COSMETOLOGY, NAIL, CAR, HAIRANDCOSMETOLOGY, COMMON, PET, REGIMEN, NONE,
        ZaltevikChain, ZaltevikChainBanner, Hotel, ManageschoolWelteLor, School, ZalradorSchool,
        WelteLor,
        /// <summary>
        /// The member registration's names: the comprehensive edition is COMMON, the hotel one Hotel;
        /// dyeing (印染) has no other name.
        /// </summary>
        ComprehensiveSoft = COMMON, HotelSoft = Hotel, DyeingIndustrySoft = WelteLor + 1
    }

    //功能类型
    public enum SoftFunctionTypeEnum
    {
        /// <summary>
        /// Membership is 0 and therefore the default.
        /// </summary>
        Membership, Professional
    }

    //版本类型
    public enum SoftTypeEnum
    {
        /// <summary>
        /// SINGLE is 0 and is the default; NONE is 3; TH, which the login sets, is 4; BranchSoft
        /// (the branch client, whose service items have LBID 'FWCL…') is 5;
        /// qualetra, the edition whose name logins LoginBLL holds to its cut-off date, is 6.
        /// </summary>
        SINGLE, FOREGROUND, BACKGROUND, NONE, TH, BranchSoft,
        qualetra,
        /// <summary>
        /// The edition the member list's batch import is open to; no login sets it, so the import
        /// stays closed.
        /// </summary>
        IJYSOFT,
        /// <summary>
        /// The market and chain editions, in which HyCardPwdForm registers a card made at the
        /// cashier with the chain's server; no login sets them.
        /// </summary>
        市场版, 连锁版,
        /// <summary>
        /// The roles LoginUsersSetForm (written for another program's user table) offers and tests
        /// for; no login sets them.
        /// </summary>
        CustomerClient, SystemSet, Finger, CustomerFinger, CustomerName
    }

    /// <summary>
    /// Identifies each report. Names carry a module prefix such as Income_, Wages_ or ChainStore_,
    /// and values follow declaration order, so inserting a member shifts every later number. Append
    /// new reports just before None if the numbers are stored anywhere.
    /// </summary>
    public enum ReportTypeEnum
    {
        Income_BossViewReport,
        Income_ConsumeItemReport,
        Income_Income,
        Income_SrvItemSum,
        Income_SrnTypeSum,
        Income_ProItemSum,
        Income_ProTypeSum,
        Income_ProConsumStatistics,
        Income_UnClearRemind,
        Income_DailyConsumeSum,

        Membership_CardOpt,
        Membership_CardTypeSum,
        Membership_MembershipsInfoReport,
        Membership_CrossStoreConsumeReport,
        Membership_CarLimitDateRemind,
        Membership_SrvCountsReport,

        Customer_OrderRemind,
        Customer_BirthdayRemind,
        Customer_CardExpireRemind,
        Customer_CardNoMoneyRemind,
        Customer_CardPointRemind,
        Customer_CardDebtRemind,
        Customer_ReferrerReport,
        Customer_ReferrerDetail,

        Wages_WagesReport,
        Wages_EmployeePerformanceStatistics,
        Wages_SrvPerformanceDetail,
        Wages_ProPerformanceDetail,
        Wages_PercentageDetail,
        Wages_RegisterPerformanceDetail,
        Wages_AddMoneyPerformanceDetail,
        Wages_PackagePerformanceDetail,
        Wages_MaterialConsumeStatistics,
        Wages_RepayPerformanceDetail,
        Wages_GroupsPerformanceSum,
        Wages_EmployeeBirthday,
        Wages_EmployeeSaleAmountStatistics,
        Wages_RegisterPerformanceSum,

        Product_ProductInDetail,
        Product_ProductInSumReport,
        Product_ProductOutDetail,
        Product_ProductOutSumReport,
        Product_ProductStockRemind,
        Product_ParentAllocateStatistics,
        Product_SupplierInSumReport,

        IncomeAndExpense_ExpenseDetail,
        IncomeAndExpense_ExpenseSumReport,
        IncomeAndExpense_IncomeDetail,
        IncomeAndExpense_IncomeSumReport,

        ManagerDecision_ItemConsumeRanklist,
        ManagerDecision_SellRanklist,
        ManagerDecision_UnConsumedStatistics,
        ManagerDecision_EmployeeAppraiseStatistics,
        ManagerDecision_MembershipConsumeRanklist,
        ManagerDecision_ProfitDissectReport,
        ManagerDecision_CardConsumeStatistics,
        ManagerDecision_StroePerformanceStatistics,
        ManagerDecision_EmployeeOrderStatistics,
        ManagerDecision_EmployeePerformanceRanklist,
        ManagerDecision_ProProfitReport,
        ManagerDecision_OptLogReport,
        ManagerDecision_MembershipRegisterChart,
        ManagerDecision_CustomerFlowChart,
        ManagerDecision_RevenueChart,
        ManagerDecision_ExpenditureChart,
        ManagerDecision_ProfitChart,
        ManagerDecision_RailyReport,

        Point_PiontExchangeDetail,
        Point_PionExchangeSum,

        EmployeeAttendance_AttendanceStatistics,
        EmployeeAttendance_AttendanceDetail,

        ChainStore_BranchsOtherIncomStatistics,
        ChainStore_BranchsWagesReport,
        ChainStore_BranchsEmployeesPerformanceStatistics,
        ChainStore_BranchsMembershipsStatistics,
        ChainStore_BranchsMembershipCardSum,
        ChainStore_CrossStoreConsumeDetail,
        ChainStore_CrossStoreAddMoneyDetail,

        ChainStore_MembeshipChargebackStatistics,
        ChainStore_BranchsPerformanceStatistics,
        ChainStore_BranchsProductJXCReport,
        ChainStore_BranchsMembershipsInfoReport,
        ChainStore_BranchsProConsumStatisticsReport,

        /// <summary>
        /// 会员余次提醒 and 回访日志统计报表, which the first commit opens by module path only.
        /// </summary>
        Customer_CardNoCountRemind,
        Customer_ReVisitLogReport,

        /// <summary>
        /// None is last, so its value equals the number of reports above it: 10 Income, 6
        /// Membership, 8 Customer, 14 Wages, 7 Product, 4 IncomeAndExpense, 18 ManagerDecision, 2
        /// Point, 2 EmployeeAttendance, 12 ChainStore and 2 more Customer, making None 85.
        /// </summary>
        None
    }

    /// <summary>
    /// Selection mode: NONE is 0 and the default, SINGLE is 1 and MULTIPLE is 2.
    /// </summary>
    public enum SeleteCountEnum
    {
        NONE, SINGLE, MULTIPLE,
        /// <summary>
        /// The pickers' names for one row and for ticked rows.
        /// </summary>
        Single = SINGLE, Muilty = MULTIPLE,
        OnlySingle = SINGLE, IsMutiSelect = MULTIPLE
    }
}
