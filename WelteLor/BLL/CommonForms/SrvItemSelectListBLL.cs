/*
 * The item picker's business object for services and packages: a page of either kind under the
 * picker's conditions, and the service categories for its tree.
 */
using System.Collections.Generic;
using System.Data;
using WelteLor.DAL.CommonForms;
using WelteLor.DTO;

namespace WelteLor.BLL.CommonForms
{
    public interface ISrvItemSelectListBLL
    {
        /// <summary>
        /// 服务项目一页
        /// </summary>
        DataTable GetSrvItems(IList<string> conds, string key, int pageNum, int pageSize, out int total);

        /// <summary>
        /// 套餐一页
        /// </summary>
        DataTable GetPackages(IList<string> conds, string key, int pageNum, int pageSize, out int total);

        /// <summary>
        /// 服务项目类别
        /// </summary>
        IList<ILookupDTO> GetSrvTypes();

        /// <summary>
        /// 卡上某服务项目剩余的次数
        /// </summary>
        decimal GetCardTimesLeft(string cardID, string srvID);
    }

    public class SrvItemSelectListBLL : ISrvItemSelectListBLL
    {
        public const string KindService = "1";
        public const string KindPackage = "2";

        private ISrvItemSelectListDAL m_dal;

        public SrvItemSelectListBLL(ISrvItemSelectListDAL dal)
        {
            m_dal = dal;
        }

        public DataTable GetSrvItems(IList<string> conds, string key, int pageNum, int pageSize, out int total)
        {
            return m_dal.GetItems(KindService, conds, key, pageNum, pageSize, out total);
        }

        public DataTable GetPackages(IList<string> conds, string key, int pageNum, int pageSize, out int total)
        {
            return m_dal.GetItems(KindPackage, conds, key, pageNum, pageSize, out total);
        }

        public IList<ILookupDTO> GetSrvTypes()
        {
            return m_dal.GetTypes(KindService);
        }

        public decimal GetCardTimesLeft(string cardID, string srvID)
        {
            return m_dal.GetCardTimesLeft(cardID, srvID);
        }
    }
}
