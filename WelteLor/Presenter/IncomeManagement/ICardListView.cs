/*
 * The card list (CardListForm) as its presenter sees it: the text searched (a card number, phone
 * or name), the page size, and the page of cards found with their count.
 */
using System.Data;

namespace WelteLor.Presenter.IncomeManagement
{
    /// <summary>
    /// 会员卡列表界面
    /// </summary>
    public interface ICardListView
    {
        /// <summary>
        /// 查的卡号、电话或姓名
        /// </summary>
        string QryValue { get; }

        int PageSize { get; }

        /// <summary>
        /// 查到的卡(一页)：ID, PHONE, CARDNO, NAME, SEX, STATE, BALANCE, DONATE, POINT, POINT_ALL, ZK, KTYPE
        /// </summary>
        DataTable Cards { set; }

        /// <summary>
        /// 查到的卡数
        /// </summary>
        int RecordCount { set; }
    }
}
