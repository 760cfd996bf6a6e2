/*
 * Drives the service item list screen the same way as the product list. It fills the category tree
 * and query types, loads paged service items into the view's report viewer, and supplies a table
 * for export. Filters are read from the view on each call, and nothing is queried until a query
 * type is chosen. Deletes, restores and category removal hand IDs directly to the BLL.
 */
using System;
using System.Data;

using WelteLor.BLL.BaseInfo;
using WelteLor.DTO.BaseInfo;

namespace WelteLor.Presenter.BaseInfo
{
    #region SrvItemListPresenter
    public class SrvItemListPresenter
    {
        private ISrvItemListView m_view;
        private ISrvItemListBLL m_bll;
        public SrvItemListPresenter(ISrvItemListView view, ISrvItemListBLL bll)
        {
            this.m_view = view;
            this.m_bll = bll;
        }
        public SrvItemListPresenter(ISrvItemListView view)
        {
            this.m_view = view;
            this.m_bll = new SrvItemListBLL();
        }

        public void GetLbTree()
        {
            m_view.lb_LbTreeDataSource = this.m_bll.GetLbTree();
        }

        public void GetQryTypes()
        {
            m_view.QryTypeDataSource = this.m_bll.GetQryTypes();
        }

        public void GetSrvs(int pageNum)
        {
            if (m_view.QryType != null && m_view.QryType.Trim().Length > 0)
            {
                // The page size is whatever the viewer currently holds; it is not computed from
                // columns as it is for products.
                int recordCount = int.Parse(m_view.ReportViewer.RecordsPerPage.ToString() );

                // The viewer's CurrentPage is not set here. Only the BLL gets the 0-based page, so
                // page 1 becomes 0.
                pageNum--;//从0页开始
                m_view.ReportViewer.DataSource = this.m_bll.GetSrvsPage(pageNum, recordCount, m_view.LbID, m_view.QryType, m_view.QryWord, m_view.SelectedGNGroupID);
            }
        }

        public DataTable GetSrvsForExcel()
        {
            if (m_view.QryType != null && m_view.QryType.Trim().Length > 0)
            {
                // Export asks for page 0 with the viewer's page size, so it returns at most one
                // page of rows.
                DataTable pagedTable = this.m_bll.GetSrvsPage(0, m_view.ReportViewer.RecordsPerPage, m_view.LbID, m_view.QryType, m_view.QryWord, m_view.SelectedGNGroupID);
                if (pagedTable != null && pagedTable.Rows.Count > 0) return pagedTable;
                else return null;
            }
            DataTable dt = m_view.ReportViewer.DataSource as DataTable;
            if (dt != null) return dt;
            else return null;
        }

        public bool DeleteSrv(string srvID)
        {
            return this.m_bll.DeleteSrv(srvID);
        }
        public bool RestoreSrv(string srvID)
        {
            return this.m_bll.RestoreSrv(srvID);
        }

        public void BatchDiscount(string srvID)
        {
            object discountSet = new object();
            this.m_bll.BatchDiscount(srvID, discountSet, 1);
        }

        public void DeleteLb()
        {
            this.m_bll.DeleteLb(m_view.LbID);
        }
        public bool CheckLbCanDel()
        {
            return this.m_bll.CheckLbCanDel(m_view.LbID);
        }

    }
    #endregion
}
