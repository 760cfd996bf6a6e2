/*
 * Contract for the product list screen. It covers paged queries through ProductListQryArg and the
 * same filter unpaged as a DataTable for Excel export. It also supplies category-tree and
 * query-type lookups, deletes and restores products, and deletes categories after a deletability
 * check.
 */
using WelteLor.Common;
using WelteLor.DTO;
using WelteLor.DTO.BaseInfo;
using System.Collections.Generic;
using System.Data;

namespace WelteLor.BLL.BaseInfo
{
    public interface IProductListBLL
    {
        IDataForPage<ProductListDTO> GetProList(ProductListQryArg arg, int pageNum, int pageSize);
        DataTable GetProForExcel(ProductListQryArg arg);
        IList<ILookupDTO> GetLbTree();
        List<ILookupDTO> GetQryType();
        bool DeletePro(string id);
        bool RestorePro(string id);
        void BatchDiscount(string proID, string lbID);
        void DeleteLb(string id);
        bool IsDeleteableLb(string id);
    }
}
