/*
 * 单据管理's member page as its presenter sees it: the search (period, the field searched and its
 * value, the record type, whether deleted records show), the page size, the page of card records,
 * and the visit counts and products of the chosen record.
 */
using System;
using System.Data;
using WelteLor.Common;

namespace WelteLor.Presenter.IncomeManagement
{
    /// <summary>
    /// 会员单据界面
    /// </summary>
    public interface IReceiptMembershipListView
    {
        DateTime BeginDate { get; }
        DateTime EndDate { get; }

        /// <summary>
        /// 查询字段：CARDNO 卡号、NAME 姓名、SDNO 单号
        /// </summary>
        string QryType { get; }

        string QryValue { get; }

        /// <summary>
        /// 记录类型(开卡、充值、充次、消费)，空为全部
        /// </summary>
        string OptType { get; }

        bool ShowDel { get; }

        int PageSize { get; }

        /// <summary>
        /// 记入操作记录的操作类型与内容(最近一次生成操作记录语句时的)
        /// </summary>
        string OptLogType { get; }

        string OptLogValue { get; }

        /// <summary>
        /// 卡记录(一页)
        /// </summary>
        IDataForPage<DataRow> Logs { set; }

        /// <summary>
        /// 选中记录的次数
        /// </summary>
        DataTable TimesInfo { set; }

        /// <summary>
        /// 选中记录的产品
        /// </summary>
        DataTable DonateInfo { set; }
    }
}
