/*
 * Write-only top-up and renewal screen: the presenter pushes the save, buy and count type choices
 * and Ygs, then the settings for messages, printing, fingerprint, inventory, SQB, required
 * employee and default payment.
 */
using System.Collections.Generic;
using WelteLor.DTO;

namespace WelteLor.Presenter.MembershipManagement
{
    /// <summary>
    /// 会员充值续费界面
    /// </summary>
    public interface IHyAddMoneyView
    {
        #region 输出

        IList<ILookupDTO> ProSaveTypes { set; }
        IList<ILookupDTO> SrvBuyTypes { set; }
        IList<ILookupDTO> ProBuyTypes { set; }
        IList<ILookupDTO> CountTypes { set; }
        IList<ILookupDTO> Ygs { set; }
        string SmsSendTypeCode { set; }
        bool IsSendMsg { set; }
        bool IsPrintDno { set; }
        bool IsPrintYG { set; }
        /// <summary>
        /// Card reader settings follow as a group: type code, sharing, port, password and rate.
        /// </summary>
        string ReadCardTypeCode { set; }
        bool IsShare { set; }
        string Port { set; }
        string ReadCardPwd { set; }
        string Rate { set; }
        bool IsUseFinger { set; }
        bool IsNotOptInventory { set; }
        bool IsSQBEnable { set; }
        bool IsNeedYg { set; }
        string PayDef { set; }

        #endregion
    }
}
