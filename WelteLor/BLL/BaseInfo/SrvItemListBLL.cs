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
            m_dalBaseFw = dalBaseFw;
            m_dalBaseLb = dalBaseLb;
            m_dalBaseCardZk = dalBaseCardZk;
        }

        public SrvItemListBLL() : this(new Base_FwDAL(), new Base_LbDAL(), new Base_Card_ZkDAL()) { }

        /// <summary>
        /// 服务项目的类别家族代码(Base_MainType.typeCode)
        /// </summary>
        public const string LbTypeCode = "1";

        #region ISrvItemListBLL Members

        /// <summary>
        /// Marks the item's discount under the card-discount category lbID (Base_Card_Zk).
        /// </summary>
        public void BatchDiscount(string srvID, string lbID)
        {
            m_dalBaseCardZk.InsertSrvZK(lbID, srvID);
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
                m_dalBaseLb.Delete(id, 1);
        }

        public bool DeleteSrv(string id)
        {
            return m_dalBaseFw.IsDel(id, true);
        }

        public IList<ILookupDTO> GetLbTree()
        {
            return m_dalBaseLb.GetLbTree(LbTypeCode);
        }

        public List<ILookupDTO> GetQryType()
        {
            List<ILookupDTO> list = new List<ILookupDTO>();
            list.Add(new LookupDTO("2", "项目名称"));
            list.Add(new LookupDTO("1", "拼音简码"));
            return list;
        }

        public DataTable GetSrvForExcel(SrvItemListQryArg arg)
        {
            return m_dalBaseFw.GetSrvForExcel(ToDalArg(arg));
        }

        /// <summary>
        /// One page (pageNum from 1) of the live items of the chosen category: a main category
        /// lists everything under it. The category name is taken from the category tree.
        /// </summary>
        public IDataForPage<SrvItemListDTO> GetSrvList(SrvItemListQryArg arg, int pageNum, int pageSize)
        {
            IDataForPage<SrvItemListDTO> page = m_dalBaseFw.GetSrvsForList(ToDalArg(arg), pageNum, pageSize);
            Dictionary<string, string> names = new Dictionary<string, string>();
            foreach (ILookupDTO main in GetLbTree())
            {
                names[main.ID] = main.Text;
                foreach (ILookupDTO child in main.Childrens)
                    names[child.ID] = child.Text;
            }
            foreach (SrvItemListDTO dto in page.Data)
            {
                string name;
                if (string.IsNullOrEmpty(dto.SRVLBMC) && dto.LBID != null && names.TryGetValue(dto.LBID, out name))
                    dto.SRVLBMC = name;
            }
            return page;
        }

        public bool IsDeleteableLb(string id)
        {
            return GetLbItemCount(id) == 0;
        }

        /// <summary>
        /// Items of a sub-category, or sub-categories and items of a main category.
        /// </summary>
        public int GetLbItemCount(string id)
        {
            ILookupDTO main = FindMain(id);
            if (main != null)
                return m_dalBaseLb.GetItemCount((string)main.Data["lb"], 0) + m_dalBaseLb.GetItemCount((string)main.Data["lb"], 1);
            return m_dalBaseLb.GetItemCount(id, 1);
        }

        public bool RestoreSrv(string id)
        {
            return m_dalBaseFw.IsDel(id, false);
        }

        #endregion

        private ILookupDTO FindMain(string id)
        {
            foreach (ILookupDTO main in GetLbTree())
                if (main.ID == id) return main;
            return null;
        }

        /// <summary>
        /// The query type picks the column: "1" first letters (CODE), otherwise the name (MC).
        /// A main category filters on the items' UpperClasCode, a sub-category on LBID.
        /// </summary>
        private SrvItemListQryArg ToDalArg(SrvItemListQryArg arg)
        {
            SrvItemListQryArg dal = new SrvItemListQryArg(null) { IsShowDel = arg.IsShowDel, CODE = arg.CODE, MC = arg.MC };
            if (!string.IsNullOrEmpty(arg.QryValue) && arg.QryValue.Trim().Length > 0)
            {
                if (arg.QryTypeCode == "1") dal.CODE = arg.QryValue.Trim();
                else dal.MC = arg.QryValue.Trim();
            }
            if (!string.IsNullOrEmpty(arg.LbID))
            {
                ILookupDTO main = FindMain(arg.LbID);
                if (main != null) dal.UpperClasCode = (string)main.Data["lb"];
                else dal.LbID = arg.LbID;
            }
            return dal;
        }
    }

}
