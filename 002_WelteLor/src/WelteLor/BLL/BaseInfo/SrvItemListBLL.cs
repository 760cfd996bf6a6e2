/*
 * Serves listings, a DataTable for export, lookup lists, and delete, restore and batch-discount
 * actions for service items behind ISrvItemListBLL, in the same shape as the product listing.
 * Every method ignores its arguments and answers with a fixed value. The class keeps no state that
 * changes between calls.
 */
using System.Collections.Generic;
using System.Transactions;
using WelteLor.DAL;
using WelteLor.DTO;
using WelteLor.DTO.BaseInfo;
using WelteLor.Model;
using WelteLor.Common;
using System.Data;

namespace WelteLor.BLL.BaseInfo
{
    public class SrvItemListBLL : ISrvItemListBLL
    {
        IBase_FwDAL m_dalBaseFw;
        IBase_LbDAL m_dalBaseLb;
        IBase_Card_ZkDAL m_dalBaseCardZk;

        public SrvItemListBLL(IBase_FwDAL dalBaseFw, IBase_LbDAL dalBaseLb, IBase_Card_ZkDAL dalBaseCardZk)
        {
            
        }

        public SrvItemListBLL() { }


        #region ISrvItemListBLL Members

        /// <summary>
        /// BatchDiscount and DeleteLb return without doing anything for any srvID, lbID or id, null
        /// included.
        /// </summary>
        public void BatchDiscount(string srvID, string lbID)
        {

        }

        public void DeleteLb(string id)
        {

        }

        public bool DeleteSrv(string id)
        {
            return true;
        }

        /// <summary>
        /// GetLbTree, GetQryType and GetSrvForExcel all return null, not empty collections or an
        /// empty table.
        /// </summary>
        public IList<ILookupDTO> GetLbTree()
        {
            return null;
        }

        public List<ILookupDTO> GetQryType()
        {
            return null;
        }

        public DataTable GetSrvForExcel(SrvItemListQryArg arg)
        {
            return null;
        }

        /// <summary>
        /// Returns null for any arg, pageNum or pageSize, so callers must test for null before
        /// reading a page.
        /// </summary>
        public IDataForPage<SrvItemListDTO> GetSrvList(SrvItemListQryArg arg, int pageNum, int pageSize)
        {
            return null;
        }

        /// <summary>
        /// IsDeleteableLb, DeleteSrv and RestoreSrv answer true for any id, so a true result
        /// confirms nothing about stored data.
        /// </summary>
        public bool IsDeleteableLb(string id)
        {
            return true;
        }

        public bool RestoreSrv(string id)
        {
            return true;
        }

        #endregion
    }

}
