/*
 * Add/edit form for an item's discount per card type. Discount and point values and types are
 * read-write strings, DiscountID, ItemID and ItemType identify the record, and Cards fills the
 * choices.
 */
using System.Collections.Generic;
using WelteLor.DTO;

namespace WelteLor.Presenter.BaseInfo
{
    public interface IDiscountSetView
    {
        #region 输入

        string CardTypeID { get; set; }
        string DiscountValue { get; set; }
        string DiscountType { get; set; }
        string PointType { get; set; }
        string PointValue { get; set; }
        /// <summary>
        /// 折扣项目(空为全部门店)
        /// </summary>
        string ItemID { get; set; }

        #endregion

        #region 输出

        IList<ILookupDTO> Cards { set; }
        IList<ILookupDTO> Items { set; }
        string DiscountID { get; }
        string ItemType { get; }

        #endregion
    }
}
