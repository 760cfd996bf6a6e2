/*
 * The bill list (单据管理, the customer bills page) as its presenter sees it: the search (period,
 * a number, customer or hand number, whether voided bills show), the page size, the page of bills
 * found and the chosen bill with its lines and payments.
 */
using System;
using WelteLor.Common;
using WelteLor.DTO.IncomeManagement;

namespace WelteLor.Presenter.IncomeManagement
{
    /// <summary>
    /// 单据管理(客户单据)界面
    /// </summary>
    public interface IReceiptListView
    {
        DateTime BeginDate { get; }
        DateTime EndDate { get; }

        /// <summary>
        /// 单号、客户(会员卡号)或手牌号
        /// </summary>
        string QryValue { get; }

        /// <summary>
        /// 显示已作废的单据
        /// </summary>
        bool ShowVoid { get; }

        int PageSize { get; }

        /// <summary>
        /// 查到的单据(一页)
        /// </summary>
        IDataForPage<CashierSaleListDTO> Sales { set; }

        /// <summary>
        /// 选中的单据(明细与支付)，无则 null
        /// </summary>
        CashierSaleDTO Sale { set; }
    }
}
