/*
 * Member registration screen that combines the top-up lists with Cards, DateTypes, car lists and
 * KhFrom. It has the same message, printing, reader, fingerprint, SQB and payment settings, adds
 * SexDefCode and IsNeedPhone, and has no IsNotOptInventory.
 */
using System.Collections.Generic;
using WelteLor.DTO;
using System.Data;

namespace WelteLor.Presenter.MembershipManagement
{
    /// <summary>
    /// 会员新增充值续费界面
    /// </summary>
    public interface IHyRegisterView
    {
        #region 输出

        IList<ILookupDTO> DateTypes { set; }
        IList<ILookupDTO> ProSaveTypes { set; }
        IList<ILookupDTO> SrvBuyTypes { set; }
        IList<ILookupDTO> ProBuyTypes { set; }
        IList<ILookupDTO> CountTypes { set; }
        IList<ILookupDTO> Cards { set; }
        IList<ILookupDTO> Ygs { set; }
        IList<ILookupDTO> CarTypes { set; }
        IList<ILookupDTO> CarColors { set; }
        IList<ILookupDTO> CarBrand { set; }
        IList<ILookupDTO> CarInsurer { set; }
        IList<ILookupDTO> KhFrom { set; }
        string SmsSendTypeCode { set; }
        bool IsSendMsg { set; }       
        bool IsPrintDno { set; }      
        bool IsPrintYG { set; }
        string SexDefCode { set; }
        bool IsNeedPhone { set; }
        string ReadCardTypeCode { set; }
        bool IsShare { set; }
        string Port { set; }
        string ReadCardPwd { set; }
        string Rate { set; }
        bool IsUseFinger { set; }
        bool IsSQBEnable { set; }
        /// <summary>
        /// This property also has a getter, so the presenter can read the value back, unlike the
        /// other settings here.
        /// </summary>
        bool IsNeedYg { get; set; }
        string PayDef { set; }
        /// <summary>
        /// CountSet and DonateSet arrive as raw DataTables rather than as lookup lists.
        /// </summary>
        DataTable CountSet { set; }
        DataTable DonateSet { set; }
        #endregion
    }
}
