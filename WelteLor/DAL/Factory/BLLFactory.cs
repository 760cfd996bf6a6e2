/*
 * The one place that creates the business objects: each business interface is mapped to its
 * WelteLor.BLL class, built with its real data-access classes. BLLFactory<T> hands out a new one
 * for a view's unit name (UnitName); every unit uses the same classes.
 */
using System;
using System.Collections.Generic;
using WelteLor.BLL.BaseInfo;
using WelteLor.BLL.Branch;
using WelteLor.BLL.GetPwd;
using WelteLor.BLL.MainForm;

namespace WelteLor.DAL.Factory
{
    /// <summary>
    /// Maps each business interface to a delegate that builds the business object together with new
    /// data-access objects, so no DAL instance is shared between two results or two calls. For
    /// example, ICardTypeListBLL gives a CardTypeListBLL over a new Base_CardDAL and a new
    /// Yg_Tc_SetDAL. Where one business object needs another, the entry builds that one inline
    /// instead of going through this map, as for ReceiptMembershipListBLL's ReceiptListBLL and
    /// MoneyClearBLL's WXPayBLL and ZFBPayBLL. A change to a class's constructor arguments
    /// therefore has to be repeated in every inline copy as well as in its own entry.
    /// </summary>
    public static class BLLCreator
    {
        /// <summary>
        /// Keys are the interface types that callers pass as T, and each must appear only once. A
        /// repeated key makes this initializer throw when the class is first initialized, and every
        /// later Create call then fails with a TypeInitializationException. Values are typed as
        /// object, so the compiler does not check that an entry's class implements its key; a
        /// mismatch only shows up as an InvalidCastException when that interface is requested.
        /// ISrvItemSelectListBLL and IProItemSelectListBLL both sit over SrvItemSelectListDAL, and
        /// IMainSingleBLL and IMainForegroudBLL take the same six DAL types, so a change to those
        /// DALs affects both entries of each pair.
        /// </summary>
        private static readonly Dictionary<Type, Func<object>> m_creators = new Dictionary<Type, Func<object>>
        {
            { typeof(ICardTypeListBLL), () => new CardTypeListBLL(new Base_CardDAL(), new Yg_Tc_SetDAL()) },
            { typeof(ICardTypeSetBLL), () => new CardTypeSetBLL(new Base_CardDAL(), new Yg_Tc_CardDAL(), new Base_Card_UfdDAL()) },
            { typeof(ICountListBLL), () => new CountListBLL(new Base_Card_JcDAL()) },
            { typeof(ICountSetBLL), () => new CountSetBLL(new Base_Card_JcDAL()) },
            { typeof(IDictionaryListBLL), () => new DictionaryListBLL(new Base_DwDAL(), new Base_DictDAL()) },
            { typeof(IDictionarySetBLL), () => new DictionarySetBLL(new Base_DwDAL(), new Base_DictDAL()) },
            { typeof(IDiscountListBLL), () => new DiscountListBLL(new Base_Card_ZkDAL()) },
            { typeof(IDonateListBLL), () => new DonateListBLL(new Base_Card_ZsDAL()) },
            { typeof(IIncomeAndExpenseItemListBLL), () => new IncomeAndExpenseItemListBLL(new Base_SzDAL()) },
            { typeof(IIncomeAndExpenseItemSetBLL), () => new IncomeAndExpenseItemSetBLL(new Base_SzDAL()) },
            { typeof(WelteLor.BLL.IncomeAndExpense.IOtherRegisterListBLL), () => new WelteLor.BLL.IncomeAndExpense.OtherRegisterListBLL(new Qhcz_RegisterDAL()) },
            { typeof(WelteLor.BLL.IncomeAndExpense.IOtherRegisterSetBLL), () => new WelteLor.BLL.IncomeAndExpense.OtherRegisterSetBLL(new Qhcz_RegisterDAL(), new Base_SzDAL(), new Base_YgDAL()) },
            { typeof(IMembershipListBLL), () => new MembershipListBLL(new Base_ThDAL()) },
            { typeof(IMembershipSetBLL), () => new MembershipSetBLL(new Base_ThDAL(), new Yg_Tc_ThDAL(), new Base_Th_UfdDAL(), new Base_ThxmDAL()) },
            { typeof(IProductListBLL), () => new ProductListBLL(new Base_CpDAL(), new Base_LbDAL(), new Base_Card_ZkDAL()) },
            { typeof(IPromotionListBLL), () => new PromotionListBLL(new Base_CxDAL(), new Base_RegDAL()) },
            { typeof(IPromotionSetBLL), () => new PromotionSetBLL(new Base_CxDAL(), new Base_RegDAL()) },
            { typeof(ISrvItemListBLL), () => new SrvItemListBLL(new Base_FwDAL(), new Base_LbDAL(), new Base_Card_ZkDAL()) },
            { typeof(ISrvItemSetBLL), () => new SrvItemSetBLL(new Base_FwDAL(), new Base_LbDAL(), new Base_Fw_UfdDAL()) },
            { typeof(ITypeMainSetBLL), () => new TypeMainSetBLL(new Base_LbDAL()) },
            { typeof(ITypeChildSetBLL), () => new TypeChildSetBLL(new Base_LbDAL()) },
            { typeof(ISupplierListBLL), () => new SupplierListBLL(new Base_CjDAL()) },
            { typeof(ISupplierSetBLL), () => new SupplierSetBLL(new Base_CjDAL()) },
            { typeof(IBranchCardBLL), () => new BranchCardBLL(new Base_RegDAL(), new Base_CardDAL(), new Base_Card_UfdDAL()) },
            { typeof(IBranchCenterProductBLL), () => new BranchCenterProductBLL(new Base_LbDAL(), new Base_CpDAL(), new Base_Cp_UfdDAL(), new Base_RegDAL()) },
            { typeof(IBranchListBLL), () => new BranchListBLL(new Base_RegDAL()) },
            { typeof(IBranchMembershipBLL), () => new BranchMembershipBLL(new Base_ThDAL(), new Base_Th_UfdDAL(), new Base_RegDAL()) },
            { typeof(IBranchProductBLL), () => new BranchProductBLL(new Base_LbDAL(), new Base_CpDAL(), new Base_Cp_UfdDAL(), new Base_RegDAL()) },
            { typeof(IBranchProductSetBLL), () => new BranchProductSetBLL(new Base_Cp_UfdDAL()) },
            { typeof(IBranchSetBLL), () => new BranchSetBLL(new Base_RegDAL()) },
            { typeof(IBranchSrvBLL), () => new BranchSrvBLL(new Base_RegDAL(), new Base_LbDAL(), new Base_FwDAL(), new Base_Fw_UfdDAL()) },
            { typeof(IBranchSrvSetBLL), () => new BranchSrvSetBLL(new Base_Fw_UfdDAL()) },
            { typeof(IBranchStockClearBLL), () => new BranchStockClearBLL(new Base_Cp_UfdDAL()) },
            { typeof(IGetPwdBLL), () => new GetPwdBLL(new Base_UserDAL()) },
            { typeof(WelteLor.BLL.IncomeManagement.ICashierBLL), () => new WelteLor.BLL.IncomeManagement.CashierBLL(new Base_RegDAL(), new Xs_DanDAL(), new Base_YgDAL(), new Hy_CardDAL()) },
            { typeof(WelteLor.BLL.MembershipManagement.IMembershipAddMoneyBLL), () => new WelteLor.BLL.MembershipManagement.MembershipAddMoneyBLL(new Base_YgDAL(), new Base_DictDAL(), new Base_RegDAL(), new Hy_CardDAL(), new Jf_GiftDAL()) },
            { typeof(WelteLor.BLL.MembershipManagement.IMembershipAddPackageBLL), () => new WelteLor.BLL.MembershipManagement.MembershipAddPackageBLL(new Base_YgDAL(), new Base_DictDAL(), new Base_RegDAL(), new Hy_CardDAL(), new Base_ThxmDAL()) },
            { typeof(WelteLor.BLL.MembershipManagement.IMembershipPointClearBLL), () => new WelteLor.BLL.MembershipManagement.MembershipPointClearBLL(new Hy_CardOptDAL()) },
            { typeof(WelteLor.BLL.IncomeManagement.IReceiptMembershipRewardSetBLL), () => new WelteLor.BLL.IncomeManagement.ReceiptMembershipRewardSetBLL(new Hy_CardDAL(), new Hy_CardOptDAL()) },
            { typeof(WelteLor.BLL.IncomeManagement.IReceiptMembershipRewardSetPackageBLL), () => new WelteLor.BLL.IncomeManagement.ReceiptMembershipRewardSetPackageBLL(new Hy_CardDAL(), new Hy_CardOptDAL(), new WelteLor.BLL.MembershipManagement.MembershipAddPackageBLL(new Base_YgDAL(), new Base_DictDAL(), new Base_RegDAL(), new Hy_CardDAL(), new Base_ThxmDAL())) },
            { typeof(WelteLor.BLL.IncomeManagement.ITimesItemListBLL), () => new WelteLor.BLL.IncomeManagement.TimesItemListBLL(new Hy_CardDAL()) },
            { typeof(WelteLor.BLL.MembershipManagement.IMembershipRegisterBLL), () => new WelteLor.BLL.MembershipManagement.MembershipRegisterBLL(new Base_YgDAL(), new Base_DictDAL(), new Hy_CardDAL(), new Jf_GiftDAL()) },
            { typeof(WelteLor.BLL.EmployeeAttendance.IEmployeeSrvItemListBLL), () => new WelteLor.BLL.EmployeeAttendance.EmployeeSrvItemListBLL(new Base_YgDAL(), new Base_Fw_UfdDAL()) },
            { typeof(WelteLor.BLL.EmployeeAttendance.IEmployeeInfoBLL), () => new WelteLor.BLL.EmployeeAttendance.EmployeeInfoBLL(new Base_YgDAL(), new Base_DepartmentDAL()) },
            { typeof(WelteLor.BLL.EmployeeAttendance.IEmployeeGroupListBLL), () => new WelteLor.BLL.EmployeeAttendance.EmployeeGroupListBLL(new Base_DepartmentDAL()) },
            { typeof(WelteLor.BLL.EmployeeAttendance.IAbsenceListBLL), () => new WelteLor.BLL.EmployeeAttendance.AbsenceListBLL(new Yg_AbsenceDAL(), new Base_YgDAL(), new Base_DictDAL()) },
            { typeof(WelteLor.BLL.EmployeeAttendance.IAbsenceSetBLL), () => new WelteLor.BLL.EmployeeAttendance.AbsenceSetBLL(new Yg_AbsenceDAL(), new Base_YgDAL(), new Base_DictDAL()) },
            { typeof(WelteLor.BLL.EmployeeAttendance.IAttendanceListBLL), () => new WelteLor.BLL.EmployeeAttendance.AttendanceListBLL(new Kq_LogDAL(), new Base_YgDAL(), new Base_DictDAL(), new Yg_AbsenceDAL()) },
            { typeof(WelteLor.BLL.EmployeeAttendance.IAttendanceSetBLL), () => new WelteLor.BLL.EmployeeAttendance.AttendanceSetBLL(new Kq_LogDAL(), new Base_YgDAL(), new Base_DictDAL(), new Yg_AbsenceDAL()) },
            { typeof(WelteLor.BLL.EmployeeAttendance.IEmployeeAppraiseListBLL), () => new WelteLor.BLL.EmployeeAttendance.EmployeeAppraiseListBLL(new Yg_AppraiseDAL(), new Base_YgDAL(), new Base_DictDAL()) },
            { typeof(WelteLor.BLL.EmployeeAttendance.IEmployeeAppraiseSetBLL), () => new WelteLor.BLL.EmployeeAttendance.EmployeeAppraiseSetBLL(new Yg_AppraiseDAL(), new Base_YgDAL(), new Base_DictDAL()) },
            { typeof(WelteLor.BLL.EmployeeAttendance.IClockInSetBLL), () => new WelteLor.BLL.EmployeeAttendance.ClockInSetBLL(new Kq_LogDAL(), new Base_YgDAL()) },
            { typeof(WelteLor.BLL.EmployeeAttendance.IStoreRluesListBLL), () => new WelteLor.BLL.EmployeeAttendance.StoreRluesListBLL(new Yg_RewardDAL()) },
            { typeof(WelteLor.BLL.EmployeeAttendance.IStoreRluesSetBLL), () => new WelteLor.BLL.EmployeeAttendance.StoreRluesSetBLL(new Yg_RewardDAL()) },
            { typeof(WelteLor.BLL.EmployeeAttendance.IEmployeeStatusBLL), () => new WelteLor.BLL.EmployeeAttendance.EmployeeStatusBLL(new Yg_ScheduleDAL(), new Base_DictDAL()) },
            { typeof(WelteLor.BLL.EmployeeAttendance.ILogListBLL), () => new WelteLor.BLL.EmployeeAttendance.LogListBLL(new Opt_LogDAL(), new Base_DictDAL()) },
            { typeof(WelteLor.BLL.EmployeeAttendance.ILogSetBLL), () => new WelteLor.BLL.EmployeeAttendance.LogSetBLL(new Opt_LogDAL(), new Base_DictDAL(), new Base_YgDAL()) },
            { typeof(WelteLor.BLL.EmployeeAttendance.IEmployeeRewardListBLL), () => new WelteLor.BLL.EmployeeAttendance.EmployeeRewardListBLL(new Yg_Tc_SetDAL(), new Yg_Tc_ThDAL(), new Base_DepartmentDAL()) },
            { typeof(WelteLor.BLL.EmployeeAttendance.IPercentageReSetBLL), () => new WelteLor.BLL.EmployeeAttendance.PercentageReSetBLL(new Yg_Tc_SetDAL()) },
            { typeof(WelteLor.BLL.CustomerSrv.IOrderManagementListBLL), () => new WelteLor.BLL.CustomerSrv.OrderManagementListBLL(new Kh_OrderDAL()) },
            { typeof(WelteLor.BLL.CustomerSrv.IOrderManagementSetBLL), () => new WelteLor.BLL.CustomerSrv.OrderManagementSetBLL(new Kh_OrderDAL(), new Base_YgDAL()) },
            { typeof(WelteLor.BLL.CustomerSrv.IReVisitListBLL), () => new WelteLor.BLL.CustomerSrv.ReVisitListBLL(new Base_HfDAL(), new Base_YgDAL()) },
            { typeof(WelteLor.BLL.CustomerSrv.IReVisitLogInfoSetBLL), () => new WelteLor.BLL.CustomerSrv.ReVisitLogInfoSetBLL(new Base_HfDAL(), new Base_YgDAL()) },
            { typeof(WelteLor.BLL.CustomerSrv.IReVisitLogInfoListBLL), () => new WelteLor.BLL.CustomerSrv.ReVisitLogInfoListBLL(new Base_HfDAL()) },
            { typeof(WelteLor.BLL.CustomerSrv.IReVisitLogListBLL), () => new WelteLor.BLL.CustomerSrv.ReVisitLogListBLL(new Base_HfDAL()) },
            { typeof(WelteLor.BLL.CustomerSrv.IHairstyleListBLL), () => new WelteLor.BLL.CustomerSrv.HairstyleListBLL(new Kh_HairDAL()) },
            { typeof(WelteLor.BLL.CustomerSrv.IHairPermSetBLL), () => new WelteLor.BLL.CustomerSrv.HairPermSetBLL(new Kh_HairDAL(), new Base_YgDAL()) },
            { typeof(WelteLor.BLL.CustomerSrv.IHairColorSetBLL), () => new WelteLor.BLL.CustomerSrv.HairColorSetBLL(new Kh_HairDAL(), new Base_YgDAL()) },
            { typeof(WelteLor.BLL.CustomerSrv.ICosmetologyListBLL), () => new WelteLor.BLL.CustomerSrv.CosmetologyListBLL(new Kh_CosmetologyDAL()) },
            { typeof(WelteLor.BLL.CustomerSrv.ICosmetologySetBLL), () => new WelteLor.BLL.CustomerSrv.CosmetologySetBLL(new Kh_CosmetologyDAL(), new Base_YgDAL()) },
            { typeof(WelteLor.BLL.CustomerSrv.IRegimenSetBLL), () => new WelteLor.BLL.CustomerSrv.RegimenSetBLL(new Kh_RegimenDAL(), new Base_YgDAL()) },
            { typeof(WelteLor.BLL.CustomerSrv.ICustomerRemindBLL), () => new WelteLor.BLL.CustomerSrv.CustomerRemindBLL(new Base_KhDAL(), new Kh_OrderDAL()) },
            { typeof(WelteLor.BLL.IncomeManagement.ICarsInfoBLL), () => new WelteLor.BLL.IncomeManagement.CarsInfoBLL(new Base_KhDAL()) },
            { typeof(IMainSingleBLL), () => new MainSingleBLL(new Base_KhDAL(), new Xs_DanDAL(), new Kh_YyDAL(), new Base_RegDAL(), new Base_CpDAL(), new Base_HfDAL()) },
            { typeof(IMainForegroudBLL), () => new MianForegroudBLL(new Base_KhDAL(), new Xs_DanDAL(), new Kh_YyDAL(), new Base_RegDAL(), new Base_CpDAL(), new Base_HfDAL()) },
            { typeof(IMainMessageBLL), () => new MainMessageBLL(new Sms_LogDAL(), new Base_YgDAL()) },
            { typeof(IDiscountSetBLL), () => new DiscountSetBLL(new Base_Card_ZkDAL(), new Base_CardDAL()) },
            { typeof(IDonateSetBLL), () => new DonateSetBLL(new Base_Card_ZsDAL()) },
            { typeof(IProductItemSetBLL), () => new ProductItemSetBLL(new Base_CpDAL(), new Base_Cp_UfdDAL(), new Base_DwDAL(), new Base_LbDAL()) },
            { typeof(WelteLor.BLL.IncomeManagement.IMoneyClearBLL), () => new WelteLor.BLL.IncomeManagement.MoneyClearBLL(new Xs_DanDAL(), new Hy_CardDAL(), new Jf_GiftDAL(), new WelteLor.BLL.IncomeManagement.WXPayBLL(), new WelteLor.BLL.IncomeManagement.ZFBPayBLL()) },
            { typeof(WelteLor.BLL.IncomeManagement.IReceiptListBLL), () => new WelteLor.BLL.IncomeManagement.ReceiptListBLL(new Xs_DanDAL(), new Base_RegDAL()) },
            { typeof(WelteLor.BLL.IncomeManagement.IReceiptMembershipListBLL), () => new WelteLor.BLL.IncomeManagement.ReceiptMembershipListBLL(new Hy_CardLogDAL(), new WelteLor.BLL.IncomeManagement.ReceiptListBLL(new Xs_DanDAL(), new Base_RegDAL())) },
            { typeof(WelteLor.BLL.IncomeManagement.IWXPayBLL), () => new WelteLor.BLL.IncomeManagement.WXPayBLL() },
            { typeof(WelteLor.BLL.IncomeManagement.IWXPayNativeBLL), () => new WelteLor.BLL.IncomeManagement.WXPayNativeBLL() },
            { typeof(WelteLor.BLL.IncomeManagement.IZFBPayBLL), () => new WelteLor.BLL.IncomeManagement.ZFBPayBLL() },
            { typeof(WelteLor.BLL.IncomeManagement.IVoucherPayBLL), () => new WelteLor.BLL.IncomeManagement.VoucherPayBLL(new Xs_DanDAL(), new Hy_CardDAL()) },
            { typeof(WelteLor.BLL.IncomeManagement.ICardListBLL), () => new WelteLor.BLL.IncomeManagement.CardListBLL(new Hy_CardLogDAL()) },
            { typeof(WelteLor.BLL.IncomeManagement.IBedStatusBLL), () => new WelteLor.BLL.IncomeManagement.BedStatusBLL(new Xs_ReceiptDAL()) },
            { typeof(WelteLor.BLL.IncomeManagement.IBillOfLadingListBLL), () => new WelteLor.BLL.IncomeManagement.BillOfLadingListBLL(new Xs_ReceiptDAL()) },
            { typeof(WelteLor.BLL.IncomeManagement.IReceiptCustomerDateSetBLL), () => new WelteLor.BLL.IncomeManagement.ReceiptCustomerDateSetBLL(new Xs_ReceiptDAL()) },
            { typeof(WelteLor.BLL.IncomeManagement.IReceiptCustomerListBLL), () => new WelteLor.BLL.IncomeManagement.ReceiptCustomerListBLL(new Xs_ReceiptDAL()) },
            { typeof(WelteLor.BLL.IncomeManagement.IReceiptCustomerSetBLL), () => new WelteLor.BLL.IncomeManagement.ReceiptCustomerSetBLL(new Xs_ReceiptDAL()) },
            { typeof(WelteLor.BLL.IncomeManagement.IReceiptMembershipSetBLL), () => new WelteLor.BLL.IncomeManagement.ReceiptMembershipSetBLL(new Hy_CardDAL(), new Hy_CardLogDAL()) },
            { typeof(WelteLor.BLL.CommonForms.IPwdCheckBLL), () => new WelteLor.BLL.CommonForms.PwdCheckBLL(new WelteLor.DAL.Hy_CardOptDAL()) },
            { typeof(WelteLor.BLL.CommonForms.ISrvItemSelectListBLL), () => new WelteLor.BLL.CommonForms.SrvItemSelectListBLL(new WelteLor.DAL.CommonForms.SrvItemSelectListDAL()) },
            { typeof(WelteLor.BLL.CommonForms.IProItemSelectListBLL), () => new WelteLor.BLL.CommonForms.ProItemSelectListBLL(new WelteLor.DAL.CommonForms.SrvItemSelectListDAL()) },
            { typeof(WelteLor.BLL.Login.ILoginBLL), () => new WelteLor.BLL.Login.LoginBLL(new Base_UserDAL(), new Base_VerDAL()) },
            { typeof(WelteLor.BLL.SystemSet.ICommonPhoneListBLL), () => new WelteLor.BLL.SystemSet.CommonPhoneListBLL(new Base_YgDAL()) },
            { typeof(WelteLor.BLL.SystemSet.ICommonPhoneSetBLL), () => new WelteLor.BLL.SystemSet.CommonPhoneSetBLL(new Base_YgDAL()) },
            { typeof(IWebViewBLL), () => new WebViewBLL(new Sys_StoreConfigDAL()) },
            { typeof(WelteLor.BLL.SystemSet.ICheckBLL), () => new WelteLor.BLL.SystemSet.CheckBLL(new Kq_LogDAL(), new Kh_YyDAL()) },
            { typeof(IInStoreNoticeListBLL), () => new InStoreNoticeListBLL() },
            { typeof(IInStoreNoticeSetBLL), () => new InStoreNoticeSetBLL() },
            { typeof(WelteLor.BLL.ProductManagement.IProductStockBLL), () => new WelteLor.BLL.ProductManagement.ProductStockBLL(new StkFinDAL(), new Base_CpDAL()) },
        };

        /// <summary>
        /// 创建业务接口对应的业务对象及其数据访问对象
        /// </summary>
        public static T Create<T>() where T : class
        {
            // The lookup is by exact type. Asking for a concrete class, or for an interface that a
            // registered one inherits from, finds no entry even when a registered object would
            // fit.
            Func<object> creator;
            // When there is no entry, the call ends in a NotSupportedException that carries the
            // requested type's full name, so a new business interface must get an entry here
            // before any view can ask for it.
            if (!m_creators.TryGetValue(typeof(T), out creator))
                throw new NotSupportedException("没有业务对象: " + typeof(T).FullName);
            // The delegate runs on every call, so each call returns a new business object with new
            // DALs and nothing is cached. The cast is the only check that the built object really
            // is a T.
            return (T)creator();
        }
    }

    /// <summary>
    /// A static generic class per business interface that holds no state of its own; each closed
    /// type, such as BLLFactory&lt;ILoginBLL&gt;, forwards to BLLCreator.
    /// </summary>
    public static class BLLFactory<T> where T : class
    {
        /// <summary>
        /// 取单元的业务对象：每个单元用同一个业务类，每次取得新的对象
        /// </summary>
        public static T GetBLLInstance(string unitName)
        {
            // The result depends on T alone: any unitName, null or empty included, gives the same
            // kind of object. A T missing from the map throws NotSupportedException here, just as
            // a direct Create call would.
            return BLLCreator.Create<T>();
        }
    }
}
