/*
 * Binds an SrvItem selection view to an ISrvItemSelectListBLL back end. The view-only constructor
 * builds a SrvItemSelectListDAL, naming it through a DAL prefix that is resolved outward from this
 * namespace.
 */
using System.Collections.Generic;
using System.Data;
using WelteLor.DAL.Factory;
using WelteLor.DTO;
using WelteLor.Model;

namespace WelteLor.Presenter.CommonForms
{
    public class SrvItemSelectListPresenter
    {
        private ISrvItemSelectListView m_view;
        private WelteLor.BLL.CommonForms.ISrvItemSelectListBLL m_bll;

        public SrvItemSelectListPresenter(ISrvItemSelectListView view, WelteLor.BLL.CommonForms.ISrvItemSelectListBLL bll)
        {
            m_view = view;
            m_bll = bll;
        }
        public SrvItemSelectListPresenter(ISrvItemSelectListView view)
        {
            m_view = view;
            m_bll = BLLCreator.Create<WelteLor.BLL.CommonForms.ISrvItemSelectListBLL>();
        }

        /// <summary>
        /// 服务项目一页；记录数给界面
        /// </summary>
        public DataTable Item(List<string> conds, string key, int pageSize, int pageNum)
        {
            int total;
            DataTable dt = m_bll.GetSrvItems(conds, key, pageNum, pageSize, out total);
            m_view.RecordCount = total;
            return dt;
        }

        /// <summary>
        /// 套餐一页；记录数给界面
        /// </summary>
        public DataTable Tc(List<string> conds, string key, int pageSize, int pageNum)
        {
            int total;
            DataTable dt = m_bll.GetPackages(conds, key, pageNum, pageSize, out total);
            m_view.RecordCount = total;
            return dt;
        }

        /// <summary>
        /// 服务项目类别
        /// </summary>
        public IList<ILookupDTO> GetTypes()
        {
            return m_bll.GetSrvTypes();
        }

        /// <summary>
        /// 卡上某服务项目剩余的次数
        /// </summary>
        public decimal GetCardTimesLeft(string cardID, string srvID)
        {
            return m_bll.GetCardTimesLeft(cardID, srvID);
        }
    }
}
