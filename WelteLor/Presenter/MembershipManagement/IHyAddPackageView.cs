/*
 * Write-only package-opening screen. It carries the same settings as IHyAddMoneyView, name for
 * name from SmsSendTypeCode to PayDef, but has a PayTypes list in place of the service and product
 * buy types.
 */
using System.Collections.Generic;
using WelteLor.DTO;

namespace WelteLor.Presenter.MembershipManagement
{
    /// <summary>
    /// 开通套餐界面
    /// </summary>
    public interface IHyAddPackageView
    {
        #region 输出

        IList<ILookupDTO> ProSaveTypes { set; }
        IList<ILookupDTO> CountTypes { set; }
        IList<ILookupDTO> PayTypes { set; }
        IList<ILookupDTO> Ygs { set; }
        string SmsSendTypeCode { set; }
        bool IsSendMsg { set; }
        bool IsPrintDno { set; }
        bool IsPrintYG { set; }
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
