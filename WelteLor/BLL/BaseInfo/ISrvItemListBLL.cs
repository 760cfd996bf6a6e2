/*
 * Service-item counterpart of the product list contract. It offers paged and Excel queries
 * filtered by SrvItemListQryArg, category-tree and query-type lookups, delete and restore of
 * items, BatchDiscount, and category deletion guarded by IsDeleteableLb.
 */
using WelteLor.Common;
using WelteLor.DTO;
using WelteLor.DTO.BaseInfo;
using System.Collections.Generic;
using System.Data;

namespace WelteLor.BLL.BaseInfo
{
    public interface ISrvItemListBLL
    {
        IDataForPage<SrvItemListDTO> GetSrvList(SrvItemListQryArg arg, int pageNum, int pageSize);
        DataTable GetSrvForExcel(SrvItemListQryArg arg);
        IList<ILookupDTO> GetLbTree();
        List<ILookupDTO> GetQryType();
        bool DeleteSrv(string id);
        bool RestoreSrv(string id);
        void BatchDiscount(string srvID, string lbID);
        void DeleteLb(string id);
        bool IsDeleteableLb(string id);
        int GetLbItemCount(string id);
    }
}
