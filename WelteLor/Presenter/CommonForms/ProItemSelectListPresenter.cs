/*
 * Binds a ProItem selection view to an IProItemSelectListBLL back end. Both fields are set only by
 * the constructors, and the view-only constructor uses a new ProItemSelectListDAL in place of a
 * supplied back end.
 */
using System.Collections.Generic;
using System.Data;
using WelteLor.DAL.Factory;
using WelteLor.DTO;

namespace WelteLor.Presenter.CommonForms
{
    public class ProItemSelectListPresenter
    {
        private IProItemSelectListView m_view;
        private WelteLor.BLL.CommonForms.IProItemSelectListBLL m_bll;

        public ProItemSelectListPresenter(IProItemSelectListView view, WelteLor.BLL.CommonForms.IProItemSelectListBLL bll)
        {
            m_view = view;
            m_bll = bll;
        }
        public ProItemSelectListPresenter(IProItemSelectListView view)
        {
            m_view = view;
            m_bll = BLLCreator.Create<WelteLor.BLL.CommonForms.IProItemSelectListBLL>();
        }

        /// <summary>
        /// 产品一页；记录数给界面
        /// </summary>
        public DataTable Sp(List<string> conds, string key, int pageSize, int pageNum)
        {
            int total;
            DataTable dt = m_bll.GetProItems(conds, key, pageNum, pageSize, out total);
            m_view.RecordCount = total;
            return dt;
        }

        /// <summary>
        /// 产品类别
        /// </summary>
        public IList<ILookupDTO> GetTypes()
        {
            return m_bll.GetProTypes();
        }
    }
}
