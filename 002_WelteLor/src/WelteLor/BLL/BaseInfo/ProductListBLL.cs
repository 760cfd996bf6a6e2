/*
 * Serves product listings, a DataTable for export, lookup lists, and delete, restore and
 * batch-discount actions behind IProductListBLL. Each method ignores its arguments and returns a
 * fixed value. Queries give null, while delete, restore and deletability checks give true, and the
 * void actions do nothing. Both constructors build objects that behave identically, so callers may
 * use either.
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
    public class ProductListBLL : IProductListBLL
    {
        IBase_CpDAL m_dalBaseCp;
        IBase_LbDAL m_dalBaseLb;
        IBase_Card_ZkDAL m_dalBaseCardZk;

        public ProductListBLL(IBase_CpDAL dalBaseCp, IBase_LbDAL dalBaseLb, IBase_Card_ZkDAL dalBaseCardZk)
        {

        }

        public ProductListBLL() { }

        #region IProductListBLL Members

        /// <summary>
        /// Callers get null rather than an empty page for any arg, pageNum or pageSize, so a caller
        /// that reads the result must test for null first.
        /// </summary>
        public IDataForPage<ProductListDTO> GetProList(ProductListQryArg arg, int pageNum, int pageSize)
        {
            return null;
        }

        public DataTable GetProForExcel(ProductListQryArg arg)
        {
            return null;
        }


        public IList<ILookupDTO> GetLbTree()
        {
            return null;
        }

        public List<ILookupDTO> GetQryType()
        {
            return null;
        }

        /// <summary>
        /// Answers true for any id, null or empty included, so a true result does not show that a
        /// row changed.
        /// </summary>
        public bool DeletePro(string id)
        {
            return true;
        }

        public bool RestorePro(string id)
        {
            return true;
        }

        /// <summary>
        /// Returns at once for any proID or lbID, null included, and changes nothing.
        /// </summary>
        public void BatchDiscount(string proID, string lbID)
        {

        }

        public void DeleteLb(string id)
        {

        }

        public bool IsDeleteableLb(string id)
        {
            return true;
        }

        #endregion
    }

}
