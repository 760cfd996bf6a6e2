/*
 * Add/edit form for a membership card type. The presenter fills CardLBs and reads ID to tell which
 * record is edited. Every other field, including price, cost, discounts, point rates and limits,
 * is a read-write string, so the same properties carry values both into the form and back out.
 */
using System.Collections.Generic;
using WelteLor.DTO;

namespace WelteLor.Presenter.BaseInfo
{
    /// <summary>
    /// 会籍卡类型新增修改界面
    /// </summary>
    public interface ICardTypeSetView
    {
        #region 输出

        IList<ILookupDTO> CardLBs { set; }
        string ID { get; }

        #endregion

        #region 输入

        string CardTypeName { get; set; }
        string CardLBSelected { get; set; }
        string LimitTime { get; set; }
        string Price { get; set; }
        string LimitType { get; set; }
        string CardCost { get; set; }
        string SrvDiscount { get; set; }
        string ProDiscount { get; set; }
        string MinMoney { get; set; }
        string SrvPointRate { get; set; }
        string ProPointRate { get; set; }
        string RegisterPoint { get; set; }
        string AddMoneyPointRate { get; set; }
        string UpdateValue { get; set; }

        #endregion
    }
}
