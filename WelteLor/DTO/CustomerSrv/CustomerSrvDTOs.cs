/*
 * The rows of the customer-service jobs (回访管理): an appointment (KH_ORDER), a follow-up due and
 * a call made (Base_Hf, Base_Hf_Log), a bill's perm or colour record (KH_HAIR_RECORD), a
 * cosmetology record (KH_COSMETOLOGY), a member's treatment record in the list (T_RegimenSetInfo),
 * one row of a reminder list, and a car whose service date is near.
 */
using System;

namespace WelteLor.DTO.CustomerSrv
{
    /// <summary>
    /// 预约(KH_ORDER)
    /// </summary>
    public class OrderDTO
    {
        /// <summary>预约中</summary>
        public const int StateBooked = 0;
        /// <summary>已到店</summary>
        public const int StateArrived = 1;
        /// <summary>已取消</summary>
        public const int StateCancelled = 2;

        public int ID { get; set; }
        /// <summary>
        /// 会员(Base_kh.ID)
        /// </summary>
        public string KH_ID { get; set; }
        public string CARDNO { get; set; }
        public string KH_NAME { get; set; }
        public string ORDER_TEL { get; set; }
        public DateTime ORDER_TIME { get; set; }
        /// <summary>
        /// 员工(base_yg.ID)
        /// </summary>
        public string YG_ID { get; set; }
        public string YG_NAME { get; set; }
        /// <summary>
        /// 服务项目(Base_Fw.ID)
        /// </summary>
        public string SRV_ID { get; set; }
        public string ORDER_ITEM { get; set; }
        public string MEMO { get; set; }
        public int STATE { get; set; }

        public string STATE_NAME
        {
            get { return STATE == StateArrived ? "已到店" : STATE == StateCancelled ? "已取消" : "预约中"; }
        }
    }

    /// <summary>
    /// 预约列表的查询条件
    /// </summary>
    public class OrderQry
    {
        public DateTime BeginDate { get; set; }
        public DateTime EndDate { get; set; }
        /// <summary>
        /// 卡号、姓名或电话,空为全部
        /// </summary>
        public string Key { get; set; }
        /// <summary>
        /// 状态,-1 为全部
        /// </summary>
        public int State { get; set; }
    }

    /// <summary>
    /// 回访(Base_Hf)
    /// </summary>
    public class ReVisitDTO
    {
        /// <summary>待回访</summary>
        public const int StateDue = 0;
        /// <summary>已回访</summary>
        public const int StateDone = 1;

        public int ID { get; set; }
        public string KH_ID { get; set; }
        public string CARDNO { get; set; }
        public string KH_NAME { get; set; }
        public string MOB { get; set; }
        public DateTime HF_DATE { get; set; }
        public string CONTENT { get; set; }
        public string SRV_NAME { get; set; }
        public string DNO { get; set; }
        public string YG_ID { get; set; }
        public string YG_NAME { get; set; }
        public int STATE { get; set; }
        /// <summary>
        /// 已回访次数
        /// </summary>
        public int TIMES { get; set; }
    }

    /// <summary>
    /// 一次回访的记录(Base_Hf_Log)
    /// </summary>
    public class ReVisitLogDTO
    {
        public int ID { get; set; }
        public int HF_ID { get; set; }
        public string KH_ID { get; set; }
        public string CARDNO { get; set; }
        public string KH_NAME { get; set; }
        public DateTime LOG_TIME { get; set; }
        public string YG_ID { get; set; }
        public string YG_NAME { get; set; }
        /// <summary>
        /// 回访结果:满意、一般、不满意、未接通
        /// </summary>
        public string RESULT { get; set; }
        public string CONTENT { get; set; }
        /// <summary>
        /// 下次回访日期,空为回访完成
        /// </summary>
        public DateTime? NEXT_DATE { get; set; }
        public string CREATE_BY { get; set; }
    }

    /// <summary>
    /// 单据的烫发、染发记录(KH_HAIR_RECORD)
    /// </summary>
    public class HairRecordDTO
    {
        /// <summary>烫发</summary>
        public const string Perm = "PERM";
        /// <summary>染发</summary>
        public const string Color = "COLOR";

        public int ID { get; set; }
        public string DNO { get; set; }
        public string REC_TYPE { get; set; }
        public string KH_ID { get; set; }
        public string HAIR_STATE { get; set; }
        public string PRODUCT { get; set; }
        public string SPEC { get; set; }
        public string MIX { get; set; }
        public int MINUTES { get; set; }
        public string YG_ID { get; set; }
        public string MEMO { get; set; }
    }

    /// <summary>
    /// 美容档案(KH_COSMETOLOGY)
    /// </summary>
    public class CosmetologyDTO
    {
        public int ID { get; set; }
        public string KH_ID { get; set; }
        public string CARDNO { get; set; }
        public string KH_NAME { get; set; }
        public DateTime REC_DATE { get; set; }
        public string SKIN_TYPE { get; set; }
        public string SKIN_STATE { get; set; }
        public string CARE { get; set; }
        public string PRODUCTS { get; set; }
        public string ADVICE { get; set; }
        public string YG_ID { get; set; }
        public string YG_NAME { get; set; }
    }

    /// <summary>
    /// 疗程档案列表的一行:会员及其治疗方案
    /// </summary>
    public class RegimenListDTO
    {
        public string KH_ID { get; set; }
        public string CARDNO { get; set; }
        public string KH_NAME { get; set; }
        public string MOB { get; set; }
        /// <summary>
        /// 是否已有治疗方案
        /// </summary>
        public bool HAS_PLAN { get; set; }

        public string PLAN_STATE
        {
            get { return HAS_PLAN ? "已建" : "未建"; }
        }
        public string DOCTOR_NAME { get; set; }
        public string WEIGHT { get; set; }
        public string PLAN { get; set; }
        public string ADD_TIME { get; set; }
    }

    /// <summary>
    /// 提醒列表的一行:会员及提醒的内容
    /// </summary>
    public class RemindDTO
    {
        public string KH_ID { get; set; }
        public string CARDNO { get; set; }
        public string KH_NAME { get; set; }
        public string MOB { get; set; }
        /// <summary>
        /// 提醒的日期(生日、到期日、预约时间、保养日期)
        /// </summary>
        public DateTime? REMIND_DATE { get; set; }
        /// <summary>
        /// 距提醒日的天数,或余额、余次
        /// </summary>
        public decimal VALUE { get; set; }
        /// <summary>
        /// 说明(预约项目、计次项目、车牌)
        /// </summary>
        public string ITEM { get; set; }
    }
}
