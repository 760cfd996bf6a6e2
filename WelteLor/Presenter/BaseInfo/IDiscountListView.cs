/*
 * Discount list for one item: the presenter reads the item ID and type code, then pushes its
 * discounts.
 */
using System.Collections.Generic;
using WelteLor.DTO;
using WelteLor.DTO.BaseInfo;

namespace WelteLor.Presenter.BaseInfo
{
    public interface IDiscountListView
    {
        #region 输出

        string ItemID { get; }
        string ItemTypeCode { get; }
        List<DiscountListDTO> Discounts { set; }

        #endregion
    }
}
