/*
 * The card operations of 会员管理 on a member's card (Base_kh): reissue, return, transfer, renewal,
 * stop and activate, password, type change, the card's records, debts and repayments, gifts,
 * points clearing and the supplementary cards. Each operation is one transaction that writes one
 * card record (TemSale/TemSaleLog) of its kind and returns the record's ID, or null when the card does
 * not allow it (the check is part of the statement, so two operations cannot overdraw a card).
 */
using System;
using System.Data;

namespace WelteLor.DAL
{
    public interface IHy_CardOptDAL
    {
        /// <summary>
        /// 卡号是否已被会员卡、挂失卡或附属卡使用
        /// </summary>
        bool CardNoUsed(string cardNo);

        /// <summary>
        /// 数据库服务器的当前时间
        /// </summary>
        DateTime GetServerTime();

        /// <summary>
        /// 补卡:余额和次数随会员转到新卡号,旧卡号挂失
        /// </summary>
        string Reissue(string clientID, string newCardNo, decimal cost, string des);

        /// <summary>
        /// 退卡:退还 refund(不超过余额),余额和赠送余额清零,卡关闭
        /// </summary>
        string Destroy(string clientID, decimal refund, string des);

        /// <summary>
        /// 过户:从转出卡转 amount 到转入卡(ProcCardTransfer),不超过转出卡余额
        /// </summary>
        string Transfer(string outCardNo, string inCardNo, decimal amount, string des);

        /// <summary>
        /// 延期:新的有效期,cost 为延期费用
        /// </summary>
        string Renew(string clientID, DateTime endDate, decimal cost, string des);

        /// <summary>
        /// 停用(1)或激活(0)
        /// </summary>
        string SetState(string clientID, int state, string des);

        string SetPwd(string clientID, string pwd, string des);

        bool PwdMatches(string clientID, string pwd);

        /// <summary>
        /// 写一条卡记录(类型调整等不动金额的操作)
        /// </summary>
        string WriteLog(string clientID, string logType, string des);

        /// <summary>
        /// 会员的卡记录:日期、类型、单号、充值、赠送、现金等支付、卡支付、欠款、余额、说明
        /// </summary>
        DataTable GetLogs(string clientID, DateTime begin, DateTime end);

        /// <summary>
        /// 未还清的欠款记录(clientID 空时为全部会员):LogID、日期、卡号、姓名、欠款、已还、未还
        /// </summary>
        DataTable GetDebts(string clientID);

        /// <summary>
        /// 会员交易明细:期间内(all 时不限日期)会员的收银单、储值(开卡、充值、充次、还款)记录,单据的明细行(consumeLines
        /// 为消费项目,否则其他行),转入转出记录,某类记录的积分(积分为记录后的)
        /// </summary>
        DataTable GetConsumes(string clientID, DateTime begin, DateTime end, bool all);
        DataTable GetConsumeItems(string saleNo, bool consumeLines);
        DataTable GetSaves(string clientID, DateTime begin, DateTime end, bool all);
        DataTable GetTransfers(string clientID);
        DataTable GetPoints(string clientID, DateTime begin, DateTime end, string logType);

        /// <summary>
        /// 欠款和还款列表:type "D" 未还清的欠款记录,"R" 还款记录(withDeleted 时含已删除的);卡号空时为全部会员,
        /// 日期 min 起(含)到 max 止(不含)。ID 为记录的序号(LogNo)
        /// </summary>
        DataTable GetDebtAndRepayList(string type, string cardNo, DateTime min, DateTime max, bool withDeleted);

        /// <summary>
        /// 删除欠款:记录未还的部分不再欠(会员欠款随之减少)
        /// </summary>
        bool WriteOffDebt(int logNo);

        /// <summary>
        /// 删除还款:退回它还的欠款(后还的先退)与卡付的钱,记录记为删除;restore 时还原(先还早的)
        /// </summary>
        bool CancelRepay(int logNo, bool restore);

        /// <summary>
        /// 还款记录审核或撤销审核
        /// </summary>
        bool SetRepayChecked(int logNo, bool isChecked);

        /// <summary>
        /// 还款记录的日期改为 date
        /// </summary>
        int SetRepayDates(DateTime date, int[] logNos);

        /// <summary>
        /// 记一条对卡记录的操作(KH_CARD_LOG_OPT)
        /// </summary>
        void LogOpt(string logID, string optType, string optValue);

        /// <summary>
        /// 还款:amount 记入欠款记录 debtLogID(空时按时间先后),不超过未还的欠款
        /// </summary>
        string Repay(string clientID, string debtLogID, decimal amount, string payType, string des);

        /// <summary>
        /// 赠送金额到会员卡的赠送余额
        /// </summary>
        string Gift(string clientID, decimal money, string des);

        /// <summary>
        /// 积分清零:type 0 全部会员,1 已过期的会员;返回清零的会员数
        /// </summary>
        int ClearPoints(int type);

        /// <summary>
        /// 会员的附属卡:ID, CardNo, Name, Phone, Relation, Remark, CreateTime
        /// </summary>
        DataTable GetAddCards(string clientID);

        bool AddAddCard(string clientID, string cardNo, string name, string phone, string relation, string remark);

        bool DeleteAddCard(int id);

        /// <summary>
        /// 把附属卡转到另一会员卡下
        /// </summary>
        bool MoveAddCard(int id, string clientID);

        /// <summary>
        /// 附属卡号所属会员的 ID,无此附属卡时为 null
        /// </summary>
        string GetAddCardOwner(string cardNo);

        /// <summary>
        /// 项目包(未删除)
        /// </summary>
        System.Collections.Generic.IList<WelteLor.DTO.ILookupDTO> GetPackages();
    }
}
