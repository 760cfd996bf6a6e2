/*
 * Members and their cards (Base_kh): the card-number check, a card by number or ID with its
 * balances, the member's visit counts, the count items a card type gives, and the three card
 * operations (开卡, 充值, 充次), each written in one transaction with its card record
 * (TemSaleLog, with its TemSale document), the employees credited and the visit counts it adds. Each operation returns the
 * new record's ID.
 */
using System;
using System.Collections.Generic;
using System.Data;
using WelteLor.DTO.Hy;

namespace WelteLor.DAL
{
    public interface IHy_CardDAL
    {
        bool CardNoExists(string cardNo);

        HyCardDTO GetCard(string cardNo);

        HyCardDTO GetCardByID(string id);

        /// <summary>
        /// 会员资料(ClientID 为会员 ID),无此会员时为 null
        /// </summary>
        HyCardOptDTO GetMember(string id);

        /// <summary>
        /// 修改会员资料(姓名、性别、生日、电话、QQ、微信、证件、介绍人、来源、备注)
        /// </summary>
        bool UpdateMember(HyCardOptDTO dto);

        /// <summary>
        /// 修改会员计次项目的单价
        /// </summary>
        bool UpdateCountPrice(string countID, decimal price);

        /// <summary>
        /// 会员的计次项目:ID, SrvID, SrvName, Price, Times, CurrentTimes, Unlimited, SourceType
        /// </summary>
        DataTable GetCounts(string clientID);

        /// <summary>
        /// 卡类型的计次项目(会员卡类维护的次数卡)
        /// </summary>
        List<HyCountDTO> GetCardTypeCounts(string cardTypeID);

        /// <summary>
        /// 所有卡类型的计次项目:CardTypeID, SrvID, SrvName, Price, Times, Unlimited
        /// </summary>
        DataTable GetCardTypeCountSet();

        /// <summary>
        /// 卡类型(未删除),Data 中为 KF 卡费、MZ 售价、VM 最低充值、NOFKNF/KLB 期限、FWZK/CPZK 折扣、ZSJF 注册积分、CKJF 充值积分倍率
        /// </summary>
        IList<WelteLor.DTO.ILookupDTO> GetCardTypes();

        /// <summary>
        /// 充值赠送规则:CardTypeID, SaveMoney, DonateMoney, DonateType, EndDate;cardTypeID 为空时为全部卡类型
        /// </summary>
        DataTable GetDonateRules(string cardTypeID);

        HyCardLogDTO GetLog(string logID);

        /// <summary>
        /// 卡记录的业绩员工:员工, 业绩
        /// </summary>
        DataTable GetLogEmployees(string logID);

        /// <summary>
        /// 会员卡上有剩余次数的服务项目:SRVNAME, SRVBM(服务项目 ID)
        /// </summary>
        DataTable GetTimesSrvs(string clientID);

        /// <summary>
        /// 会员卡上某服务项目的次卡:PROCODE(计次行 ID), PRONAME, PROJGGUID(单价), OUTTIMES(已用), SOURCETYPE, ALLTIMES(余次), REMARK, FYLYGUID
        /// </summary>
        DataTable GetTimesItems(string clientID, string srvBM);

        /// <summary>
        /// 当前门店的会员业务设置(SYS_STORE_CONFIG 的 MEMBER 节)
        /// </summary>
        IDictionary<string, string> GetSettings();

        string Register(HyCardOptDTO dto, decimal donate, decimal point, DateTime endDate);

        string AddMoney(HyCardOptDTO dto, decimal donate, decimal point, DateTime? endDate);

        string AddPackage(HyCardOptDTO dto);
    }
}
