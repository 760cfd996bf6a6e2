/*
 * Business interfaces of the card operations beside this file (会员补卡, 退卡, 过户, 延期, 有效性,
 * 密码, 类型调整, 交易明细, 欠款和还款). Each finds a card by its number first (IMembershipCardBLL);
 * an operation answers (true, the card record's ID) or (false, why it was refused).
 */
using System;
using System.Collections.Generic;
using System.Data;
using WelteLor.DTO;
using WelteLor.DTO.Hy;

namespace WelteLor.BLL.MembershipManagement
{
    public interface IMembershipCardBLL
    {
        /// <summary>
        /// 按卡号取会员卡(含附属卡号),无此卡时为 null
        /// </summary>
        HyCardDTO GetCard(string cardNo);
    }

    public interface IMembershipCardActivationBLL : IMembershipCardBLL
    {
        /// <summary>
        /// 停用(stop 为 true)或激活会员卡;成功时 Item2 为卡记录 ID,否则为原因
        /// </summary>
        Tuple<bool, string> SetActive(HyCardDTO card, bool stop, string des);
    }

    public interface IMembershipCardChangeTypeBLL : IMembershipCardBLL
    {
        /// <summary>
        /// 卡类型(未删除)
        /// </summary>
        IList<ILookupDTO> GetCardTypes();

        Tuple<bool, string> ChangeType(HyCardDTO card, string cardTypeID, string des);
    }

    public interface IMembershipCardDestroyBLL : IMembershipCardBLL
    {
        /// <summary>
        /// 退卡:退还 refund(不超过余额)
        /// </summary>
        Tuple<bool, string> Destroy(HyCardDTO card, decimal refund, string des);
    }

    public interface IMembershipCardPwdBLL : IMembershipCardBLL
    {
        /// <summary>
        /// 修改密码:原密码须相符,两次新密码须相同
        /// </summary>
        Tuple<bool, string> ChangePwd(HyCardDTO card, string oldPwd, string newPwd, string newPwd2);

        /// <summary>
        /// 重置密码(清空)
        /// </summary>
        Tuple<bool, string> ResetPwd(HyCardDTO card);

        /// <summary>
        /// 密码是否相符(收银的划卡密码)
        /// </summary>
        bool CheckPwd(HyCardDTO card, string pwd);
    }

    public interface IMembershipCardReissueBLL : IMembershipCardBLL
    {
        /// <summary>
        /// 补卡:余额和次数转到新卡号,旧卡号挂失
        /// </summary>
        Tuple<bool, string> Reissue(HyCardDTO card, string newCardNo, decimal cost, string des);
    }

    public interface IMembershipCardRenewalBLL : IMembershipCardBLL
    {
        /// <summary>
        /// 延期到 endDate(须晚于原有效期和今天)
        /// </summary>
        Tuple<bool, string> Renew(HyCardDTO card, DateTime endDate, decimal cost, string des);
    }

    public interface IMembershipCardTransferBLL : IMembershipCardBLL
    {
        /// <summary>
        /// 过户:从转出卡转 amount 到转入卡,不超过转出卡余额
        /// </summary>
        Tuple<bool, string> Transfer(HyCardDTO outCard, HyCardDTO inCard, decimal amount, string des);
    }

    public interface IMembershipConsumeListBLL : IMembershipCardBLL
    {
        /// <summary>
        /// 会员卡在期间内的消费、充值、充次、还款等记录
        /// </summary>
        DataTable GetLogs(HyCardDTO card, DateTime begin, DateTime end);
    }

    public interface IMembershipDebtAndRepayEditSetBLL : IMembershipCardBLL
    {
        /// <summary>
        /// 未还清的欠款记录(card 为 null 时为全部会员)
        /// </summary>
        DataTable GetDebts(HyCardDTO card);

        /// <summary>
        /// 还款:不超过欠款;payType 为 卡 时从卡余额中扣
        /// </summary>
        Tuple<bool, string> Repay(HyCardDTO card, string debtLogID, decimal amount, string payType, string des);
    }
}
