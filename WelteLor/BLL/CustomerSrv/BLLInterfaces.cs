/*
 * Business interfaces of the customer-service jobs (回访管理): appointments, follow-up calls and
 * their log, the hair, cosmetology and treatment records, and the reminder lists.
 */
using System;
using System.Collections.Generic;
using System.Data;
using WelteLor.DTO;
using WelteLor.DTO.CustomerSrv;

namespace WelteLor.BLL.CustomerSrv
{
    public interface ICosmetologyListBLL
    {
        /// <summary>
        /// The period comes as two DateTime bounds, and key and khID narrow it further; khID is the
        /// same kind of string that GetMemberLogs takes below.
        /// </summary>
        List<CosmetologyDTO> GetRecords(DateTime begin, DateTime end, string key, string khID);
        /// <summary>
        /// Cosmetology records are addressed by an int id, while the hair records below are read by
        /// a string dno.
        /// </summary>
        bool Delete(int id);
    }

    public interface ICosmetologySetBLL
    {
        CosmetologyDTO GetRecord(int id);
        /// <summary>
        /// Saves report their outcome as a bool, and strError carries the text shown when they
        /// fail.
        /// </summary>
        bool Save(CosmetologyDTO dto, out string strError);
        IList<ILookupDTO> GetAllEmployee();
    }

    /// <summary>
    /// The colour and perm forms share HairRecordDTO and the same three members, so a change to one
    /// contract usually belongs in the other too.
    /// </summary>
    public interface IHairColorSetBLL
    {
        HairRecordDTO GetRecord(string dno);
        bool Save(HairRecordDTO dto, out string strError);
        IList<ILookupDTO> GetAllEmployee();
    }

    public interface IHairPermSetBLL
    {
        HairRecordDTO GetRecord(string dno);
        bool Save(HairRecordDTO dto, out string strError);
        IList<ILookupDTO> GetAllEmployee();
    }

    public interface IHairstyleListBLL
    {
        /// <summary>
        /// Both dates are nullable here, unlike the other lists, and the result is a DataTable
        /// rather than typed records.
        /// </summary>
        DataTable GetDnoList(string cardNo, string key, DateTime? begin, DateTime? end);
    }

    public interface IOrderManagementListBLL
    {
        List<OrderDTO> GetOrders(OrderQry qry);
        /// <summary>
        /// 预约中的预约到店或取消
        /// </summary>
        bool SetState(int id, int state, out string strError);
    }

    public interface IOrderManagementSetBLL
    {
        OrderDTO GetOrder(int id);
        bool Save(OrderDTO dto, out string strError);
        IList<ILookupDTO> GetAllEmployee();
        IList<ILookupDTO> GetSrvItems();
    }

    public interface IReVisitListBLL
    {
        /// <summary>
        /// 到 until 为止待回访的
        /// </summary>
        List<ReVisitDTO> GetDue(DateTime until, string key);
        /// <summary>
        /// 回访日期在时间段内、已回访的
        /// </summary>
        List<ReVisitDTO> GetDone(DateTime begin, DateTime end, string key);
        ReVisitDTO GetReVisit(int id);
        /// <summary>
        /// 为会员安排一次回访
        /// </summary>
        bool Add(ReVisitDTO dto, out string strError);
        IList<ILookupDTO> GetAllEmployee();
    }

    public interface IReVisitLogInfoListBLL
    {
        List<ReVisitLogDTO> GetMemberLogs(string khID);
    }

    public interface IReVisitLogInfoSetBLL
    {
        /// <summary>
        /// 记一次回访
        /// </summary>
        bool Save(ReVisitLogDTO dto, out string strError);
        IList<ILookupDTO> GetAllEmployee();
        /// <summary>
        /// 回访结果
        /// </summary>
        IList<string> GetResults();
    }

    public interface IReVisitLogListBLL
    {
        List<ReVisitLogDTO> GetLogs(DateTime begin, DateTime end, string key);
    }

    public interface IRegimenSetBLL
    {
        /// <summary>
        /// When onlyWithPlan is true, the list keeps only clients that HasPlan would answer true
        /// for.
        /// </summary>
        List<RegimenListDTO> GetList(string key, bool onlyWithPlan);
        bool HasPlan(string clientID);
        /// <summary>
        /// 为会员新建治疗方案,医生为员工
        /// </summary>
        bool StartPlan(string clientID, string doctorID, out string strError);
        IList<ILookupDTO> GetAllEmployee();
    }

    /// <summary>
    /// 会员提醒列表(预约、生日、到期、余额、余次)与门店的提醒设置
    /// </summary>
    public interface ICustomerRemindBLL
    {
        /// <summary>
        /// 提醒列表;item 为提醒设置的名称(RemindSettings)
        /// </summary>
        List<RemindDTO> GetRemindList(string item);
        /// <summary>
        /// CustomerRemindBLL answers this from RemindSettings.Get(item), with no store passed;
        /// GetRemindList feeds the value in (as RemindSettings.Days) only for the appointment list.
        /// </summary>
        decimal GetThreshold(string item);
        /// <summary>
        /// CustomerRemindBLL stores the value through RemindSettings.Set(item, value) as given; no
        /// list is recomputed by this call.
        /// </summary>
        void SetThreshold(string item, decimal value);
    }
}
