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
            m_dalBaseCp = dalBaseCp;
            m_dalBaseLb = dalBaseLb;
            m_dalBaseCardZk = dalBaseCardZk;
        }

        public ProductListBLL() : this(new Base_CpDAL(), new Base_LbDAL(), new Base_Card_ZkDAL()) { }

        /// <summary>
        /// 产品的类别家族代码(Base_MainType.typeCode)
        /// </summary>
        public const string LbTypeCode = "2";

        #region IProductListBLL Members

        /// <summary>
        /// One page (pageNum from 1) of the products stored under the chosen category, filtered
        /// by the query type: "1" first letters, "2" code, "3" name, bar code or description,
        /// anything else code, name or first letters.
        /// </summary>
        public IDataForPage<ProductListDTO> GetProList(ProductListQryArg arg, int pageNum, int pageSize)
        {
            return m_dalBaseCp.GetCPsForList(arg, pageNum, pageSize);
        }

        public DataTable GetProForExcel(ProductListQryArg arg)
        {
            return m_dalBaseCp.GetCPsForExcel(arg);
        }


        public IList<ILookupDTO> GetLbTree()
        {
            return m_dalBaseLb.GetLbTree(LbTypeCode);
        }

        public List<ILookupDTO> GetQryType()
        {
            List<ILookupDTO> list = new List<ILookupDTO>();
            list.Add(new LookupDTO("0", "全部"));
            list.Add(new LookupDTO("3", "产品名称"));
            list.Add(new LookupDTO("2", "产品编号"));
            list.Add(new LookupDTO("1", "拼音简码"));
            return list;
        }

        public bool DeletePro(string id)
        {
            return m_dalBaseCp.IsDel(id, true);
        }

        public bool RestorePro(string id)
        {
            return m_dalBaseCp.IsDel(id, false);
        }

        /// <summary>
        /// Marks the product's discount under the card-discount category lbID (Base_Card_Zk).
        /// </summary>
        public void BatchDiscount(string proID, string lbID)
        {
            m_dalBaseCardZk.InsertProZK(lbID, proID);
        }

        /// <summary>
        /// A main category is removed by its code together with its row; a sub-category by its
        /// lbid. Callers check IsDeleteableLb first.
        /// </summary>
        public void DeleteLb(string id)
        {
            ILookupDTO main = FindMain(id);
            if (main != null)
                m_dalBaseLb.Delete((string)main.Data["lb"], 0);
            else
                m_dalBaseLb.Delete(id, 2);
        }

        /// <summary>
        /// A category with live products, or a main category with sub-categories, stays.
        /// </summary>
        public bool IsDeleteableLb(string id)
        {
            ILookupDTO main = FindMain(id);
            if (main != null && !m_dalBaseLb.IsCanDel((string)main.Data["lb"], 0))
                return false;
            return m_dalBaseLb.IsCanDel(id, 2);
        }

        #endregion

        private ILookupDTO FindMain(string id)
        {
            foreach (ILookupDTO main in GetLbTree())
                if (main.ID == id) return main;
            return null;
        }
    }

}
