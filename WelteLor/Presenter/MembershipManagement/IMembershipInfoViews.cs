/*
 * The views of the member list's presenters: the list (no requests of its own; the list form runs
 * its own query), a member's details dialog and the unit-price dialog of one of his visit-count
 * items.
 */
using System;
using System.Data;

namespace WelteLor.Presenter.MembershipManagement
{
    public interface IMembershipInfoListView
    {
    }

    /// <summary>
    /// 会员资料
    /// </summary>
    public interface IMembershipInfoSetView
    {
        string ID { get; }
        string CardNo { set; }
        string CardTypeName { set; }
        string Balance { set; }
        string DonateBalance { set; }
        string EndDate { set; }
        string MemberName { get; set; }
        string NameCode { get; set; }
        string Sex { get; set; }
        DateTime? Birthday { get; set; }
        string Phone { get; set; }
        string QQ { get; set; }
        string WX { get; set; }
        string IDCard { get; set; }
        string Referrer { get; set; }
        string From { get; set; }
        string Remark { get; set; }
        /// <summary>
        /// 计次项目:ID, SrvName, Price, Times, CurrentTimes, Unlimited, SourceType
        /// </summary>
        DataTable Counts { set; }
    }

    /// <summary>
    /// 计次项目单价
    /// </summary>
    public interface IMembershipInfoSetPriceView
    {
        string ID { get; }
        string Money { get; }
    }
}
