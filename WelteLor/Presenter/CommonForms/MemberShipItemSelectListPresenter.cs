/*
 * Ties the membership-item selection view to an IMemberShipItemSelectListBLL back end. The caller
 * either passes that back end in, or the one-argument constructor builds a
 * MemberShipItemSelectListDAL. The picker gives its filter's values to Parameters and asks for a
 * page with ReturnPageDataTable, which uses them up.
 */
using System.Collections.Generic;
using System.Data;

namespace WelteLor.Presenter.CommonForms
{
    public class MemberShipItemSelectListPresenter
    {
        private IMemberShipItemSelectListView m_view;
        private WelteLor.BLL.CommonForms.IMemberShipItemSelectListBLL m_bll;

        public MemberShipItemSelectListPresenter(IMemberShipItemSelectListView view, WelteLor.BLL.CommonForms.IMemberShipItemSelectListBLL bll)
        {
            m_view = view;
            m_bll = bll;
        }
        public MemberShipItemSelectListPresenter(IMemberShipItemSelectListView view)
        {
            m_view = view;
            // The partly qualified DAL name is looked up outward from this namespace.
            m_bll = new DAL.CommonForms.MemberShipItemSelectListDAL();

        }

        /// <summary>
        /// 查询参数的值
        /// </summary>
        public class ParameterList : Dictionary<string, object>
        {
            public void AddWithValue(string name, object value)
            {
                this[name] = value;
            }
        }

        private readonly ParameterList m_parameters = new ParameterList();

        public ParameterList Parameters
        {
            get { return m_parameters; }
        }

        /// <summary>
        /// 取一页:iPageNum 进为页号(小于 1 为第一页),出为总记录数;用过的参数随即清空
        /// </summary>
        public DataTable ReturnPageDataTable(string key, string fields, string source, string where, string order, int pageSize, ref int iPageNum)
        {
            int rowCount;
            try
            {
                DataTable dt = m_bll.GetPage(fields, source, where, order, m_parameters, iPageNum, pageSize > 0 ? pageSize : m_view.PageSize, out rowCount);
                iPageNum = rowCount;
                return dt;
            }
            finally
            {
                m_parameters.Clear();
            }
        }
    }
}
