/*
 * The views of the customer-service presenters (回访管理): what each form gives its presenter and
 * what the presenter shows in it.
 */
using System;
using System.Collections.Generic;
using WelteLor.DTO;
using WelteLor.DTO.CustomerSrv;

namespace WelteLor.Presenter.CustomerSrv
{
    /// <summary>
    /// 预约管理
    /// </summary>
    public interface IOrderManagementListView
    {
        /// <summary>
        /// BeginDate and EndDate are get-only, like Key and State: the view gives the filters.
        /// Orders is set-only, so the list is filled from outside and never read back.
        /// </summary>
        DateTime BeginDate { get; }
        DateTime EndDate { get; }
        /// <summary>
        /// 卡号、姓名或电话
        /// </summary>
        string Key { get; }
        /// <summary>
        /// 状态,-1 为全部
        /// </summary>
        int State { get; }
        List<OrderDTO> Orders { set; }
    }

    /// <summary>
    /// 预约登记
    /// </summary>
    public interface IOrderManagementSetView
    {
        /// <summary>
        /// OrderID 0 is a new appointment. OrderManagementSetPresenter.DataInit then loads nothing,
        /// and Save sends 0 as the DTO's ID. The members with getters and setters below are filled
        /// from the stored appointment and read back on Save.
        /// </summary>
        int OrderID { get; }
        string KhID { get; set; }
        string KhName { get; set; }
        string OrderTel { get; set; }
        DateTime OrderTime { get; set; }
        /// <summary>
        /// EmployeeID and SrvID may be empty. Save turns an empty value into null before it reaches
        /// the BLL.
        /// </summary>
        string EmployeeID { get; set; }
        string SrvID { get; set; }
        /// <summary>
        /// 服务项目的名称
        /// </summary>
        string OrderItem { get; }
        string Memo { get; set; }
        /// <summary>
        /// These are set-only lookup lists. DataInit fills them on every call, before any stored
        /// appointment is shown.
        /// </summary>
        IList<ILookupDTO> Employees { set; }
        IList<ILookupDTO> SrvItems { set; }
    }

    /// <summary>
    /// 预约回访:待回访、已回访和回访日志
    /// </summary>
    public interface IReVisitListView
    {
        /// <summary>
        /// BeginDate bounds only the done list and the logs. ReVisitListPresenter.GetDue reads just
        /// EndDate and Key.
        /// </summary>
        DateTime BeginDate { get; }
        DateTime EndDate { get; }
        string Key { get; }
        /// <summary>
        /// The three lists are set-only, and each one is replaced by its own presenter call, so one
        /// can be refreshed without the others.
        /// </summary>
        List<ReVisitDTO> DueList { set; }
        List<ReVisitDTO> DoneList { set; }
        List<ReVisitLogDTO> Logs { set; }
    }

    /// <summary>
    /// 安排回访
    /// </summary>
    public interface IReVisitSetView
    {
        /// <summary>
        /// All of these are getters. ReVisitSetPresenter.Save reads them once to build the new
        /// follow-up: it trims Content and SrvName, taking null as empty, and turns an empty
        /// EmployeeID into null.
        /// </summary>
        string KhID { get; }
        DateTime HfDate { get; }
        string Content { get; }
        string SrvName { get; }
        string EmployeeID { get; }
        IList<ILookupDTO> Employees { set; }
    }

    /// <summary>
    /// 回访记录(一次回访)
    /// </summary>
    public interface IReVisitLogInfoSetView
    {
        /// <summary>
        /// 所回访的回访单,0 为不按回访单的回访
        /// </summary>
        int ReVisitID { get; }
        /// <summary>
        /// KhID, Content and EmployeeID are filled from the scheduled follow-up when ReVisitID is
        /// not 0, and are read back on Save. What was shown can therefore be edited before saving.
        /// </summary>
        string KhID { get; set; }
        /// <summary>
        /// This is set-only: it shows the member's name, a space and the card number, and is never
        /// read back.
        /// </summary>
        string KhName { set; }
        string Content { get; set; }
        DateTime LogTime { get; }
        string EmployeeID { get; set; }
        string Result { get; }
        /// <summary>
        /// Null is passed to the DTO's NEXT_DATE unchanged.
        /// </summary>
        DateTime? NextDate { get; }
        IList<ILookupDTO> Employees { set; }
        /// <summary>
        /// This fills the choices for Result. Both lookup lists are set before any follow-up data.
        /// </summary>
        IList<string> Results { set; }
    }

    /// <summary>
    /// 会员的回访记录
    /// </summary>
    public interface IReVisitLogInfoListView
    {
        /// <summary>
        /// ReVisitLogInfoListPresenter.GetLogs passes KhID to the BLL as it is, with no check for
        /// empty.
        /// </summary>
        string KhID { get; }
        List<ReVisitLogDTO> Logs { set; }
    }

    /// <summary>
    /// 发型档案:会员的单据
    /// </summary>
    public interface IHairstyleListView
    {
        /// <summary>
        /// 每页行数
        /// </summary>
        int PageSize { get; }
    }

    /// <summary>
    /// 单据的烫发记录
    /// </summary>
    public interface IHairPermSetView
    {
        /// <summary>
        /// Dno is get-only: it names the bill the record belongs to. The other values are both
        /// shown and read.
        /// </summary>
        string Dno { get; }
        string HairState { get; set; }
        string Product { get; set; }
        string Spec { get; set; }
        string Mix { get; set; }
        int Minutes { get; set; }
        string EmployeeID { get; set; }
        string Memo { get; set; }
        IList<ILookupDTO> Employees { set; }
    }

    /// <summary>
    /// 单据的染发记录
    /// </summary>
    public interface IHairColorSetView
    {
        string Dno { get; }
        string HairState { get; set; }
        string Product { get; set; }
        string Spec { get; set; }
        string Mix { get; set; }
        int Minutes { get; set; }
        string EmployeeID { get; set; }
        string Memo { get; set; }
        IList<ILookupDTO> Employees { set; }
    }

    /// <summary>
    /// 美容档案
    /// </summary>
    public interface ICosmetologyListView
    {
        DateTime BeginDate { get; }
        DateTime EndDate { get; }
        string Key { get; }
        /// <summary>
        /// 只看该会员的档案,空为按时间段
        /// </summary>
        string KhID { get; }
        /// <summary>
        /// This is set-only. The filters above, with KhID empty meaning the period is used, are
        /// only given by the view.
        /// </summary>
        List<CosmetologyDTO> Records { set; }
    }

    /// <summary>
    /// 美容档案登记
    /// </summary>
    public interface ICosmetologySetView
    {
        int RecordID { get; }
        string KhID { get; set; }
        string KhName { set; }
        DateTime RecDate { get; set; }
        string SkinType { get; set; }
        string SkinState { get; set; }
        string Care { get; set; }
        string Products { get; set; }
        string Advice { get; set; }
        string EmployeeID { get; set; }
        IList<ILookupDTO> Employees { set; }
    }

    /// <summary>
    /// 疗程档案
    /// </summary>
    public interface IRegimenListView
    {
        string Key { get; }
        bool OnlyWithPlan { get; }
        List<RegimenListDTO> Members { set; }
        IList<ILookupDTO> Doctors { set; }
    }
}
