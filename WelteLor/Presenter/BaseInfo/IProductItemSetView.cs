/*
 * Add/edit form for a product. BM, the names, type, unit, cost, price, flags, guarantee period,
 * inventory limits and description are read-write strings, and Picture carries an image. Lbs and
 * Dws fill the choice lists, and ID tells which product is edited.
 */
using System.Collections.Generic;
using WelteLor.DTO;

namespace WelteLor.Presenter.BaseInfo
{
    public interface IProductItemSetView
    {
        #region 输入
        string BM { get; set; }

        string ProName { get; set; }
        string PinYin { get; set; }

        string ProTypeID { get; set; }
        string UnitID { get; set; }
        string FirstCost { get; set; }
        string Price { get; set; }
        string IsDiscountCode { get; set; }
        string IsPointCode { get; set; }
        string GuaranteePeriod { get; set; }
        string UsesCode { get; set; }
        string Des { get; set; }
        System.Drawing.Image Picture { get; set; }
        string InventoryMax { get; set; }
        string InventoryMin { get; set; }

        #endregion

        #region 输出

        IList<ILookupDTO> Lbs { set; }
        IList<ILookupDTO> Dws { set; }
        string ID { get; }

        #endregion
    }
}
