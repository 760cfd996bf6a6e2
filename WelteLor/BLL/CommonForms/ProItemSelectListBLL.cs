/*
 * The item picker's business object for products: a page of products under the picker's
 * conditions, and the product categories for its tree.
 */
using System.Collections.Generic;
using System.Data;
using WelteLor.DAL.CommonForms;
using WelteLor.DTO;

namespace WelteLor.BLL.CommonForms
{
    public interface IProItemSelectListBLL
    {
        /// <summary>
        /// 产品一页
        /// </summary>
        DataTable GetProItems(IList<string> conds, string key, int pageNum, int pageSize, out int total);

        /// <summary>
        /// 产品类别
        /// </summary>
        IList<ILookupDTO> GetProTypes();
    }

    public class ProItemSelectListBLL : IProItemSelectListBLL
    {
        public const string KindProduct = "0";

        private ISrvItemSelectListDAL m_dal;

        public ProItemSelectListBLL(ISrvItemSelectListDAL dal)
        {
            m_dal = dal;
        }

        public DataTable GetProItems(IList<string> conds, string key, int pageNum, int pageSize, out int total)
        {
            return m_dal.GetItems(KindProduct, conds, key, pageNum, pageSize, out total);
        }

        public IList<ILookupDTO> GetProTypes()
        {
            return m_dal.GetTypes(KindProduct);
        }
    }
}
