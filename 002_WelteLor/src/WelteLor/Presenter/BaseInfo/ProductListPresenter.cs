/*
 * Drives the product list screen. It fills the category tree and the query-type choices, loads one
 * page of products into the view's report viewer, and supplies a table for export. All data comes
 * from an IProductListBLL, either passed in or created by default. The filters (category ID, query
 * type and word, group ID, server-quantity flag) are read from the view on each call. Paging and
 * export query only when a query type is set, while deletes, restores and category removal pass
 * IDs straight to the BLL.
 */
using System;
using System.Data;

using WelteLor.BLL.BaseInfo;
using WelteLor.DTO.BaseInfo;

namespace WelteLor.Presenter.BaseInfo
{
    #region ProductListPresenter
    public class ProductListPresenter
    {
        private IProductListView m_view;
        private IProductListBLL m_bll;
        public ProductListPresenter(IProductListView view, IProductListBLL bll)
        {
            this.m_view = view;
            this.m_bll = bll;
        }
        public ProductListPresenter(IProductListView view)
        {
            this.m_view = view;
            this.m_bll = new ProductListBLL();
        }

        public void GetLbTree()
        {
            m_view.lb_LbTreeDataSource = this.m_bll.GetLbTree();
        }

        public void GetQryTypes()
        {
            m_view.QryTypeDataSource = this.m_bll.GetQryTypes();
        }

        /// <summary>
        /// Loads page pageNum, counted from 1, into the viewer. The viewer keeps the 1-based number
        /// and the BLL receives it minus one, so page 3 is requested as 2.
        /// </summary>
        public void GetPros(int pageNum)
        {
            m_view.ReportViewer.CurrentPage = pageNum;
            // A null or blank query type loads nothing and leaves the viewer's data source as it
            // was.
            if (m_view.QryType != null && m_view.QryType.Trim().Length > 0)
            {
                int recordCount = 25;
                // The base page size is 25 rows when quantities come from the server, otherwise
                // 30.
                if (m_view.IsIncQtyFromServer)
                {
                    recordCount = 25;
                }
                else
                {
                    recordCount = 30;
                }

                int intColsCount = this.m_bll.GetProColumnsCount();
                // Each product column beyond five costs one row. With 30 base rows and 7 columns
                // the page holds 30 - (7 - 5) = 28 rows, and fewer than five columns adds rows.
                recordCount -= intColsCount - 5;
                m_view.ReportViewer.RecordsPerPage = recordCount;
                m_view.ReportViewer.ProColumnsCount = intColsCount;

                pageNum--;//从0页开始
                // Only the server-quantity case passes the flag to the BLL.
                if (m_view.IsIncQtyFromServer)
                    m_view.ReportViewer.DataSource = this.m_bll.GetProsPage(pageNum, recordCount, m_view.LbID, m_view.QryType, m_view.QryWord, m_view.SelectedGNGroupID,m_view.IsIncQtyFromServer);
                else
                    m_view.ReportViewer.DataSource = this.m_bll.GetProsPage(pageNum, recordCount, m_view.LbID, m_view.QryType, m_view.QryWord, m_view.SelectedGNGroupID);

            }
        }

        /// <summary>
        /// Returns null rather than an empty table when the query finds no rows or the viewer holds
        /// no DataTable.
        /// </summary>
        public DataTable GetProsForExcel()
        {
            if (m_view.QryType != null && m_view.QryType.Trim().Length > 0)
            {
                // 550 这里要注意, 有时数据太多, 所有内存会不够溢出
                DataTable pagedTable = this.m_bll.GetProsPage(0, 550, m_view.LbID, m_view.QryType, m_view.QryWord, m_view.SelectedGNGroupID);
                if (pagedTable != null && pagedTable.Rows.Count > 0) return pagedTable;
                else return null;
            }
            // Without a query type, export falls back to the table the viewer is already showing.
            DataTable dt = m_view.ReportViewer.DataSource as DataTable;
            if (dt != null) return dt;
            else return null;
        }

        public bool DeletePro(string proID)
        {
            return this.m_bll.DeletePro(proID);
        }
        public bool RestorePro(string proID)
        {
            return this.m_bll.RestorePro(proID);
        }

        public void BatchDiscount(string proID)
        {
            object discountSet = new object();
            this.m_bll.BatchDiscount(proID, discountSet, 1);
        }

        public void DeleteLb()
        {
            this.m_bll.DeleteLb(m_view.LbID);
        }
        /// <summary>
        /// Asks the BLL whether the selected category may be deleted. DeleteLb does not call this
        /// itself.
        /// </summary>
        public bool CheckLbCanDel()
        {
            return this.m_bll.CheckLbCanDel(m_view.LbID);
        }

    }
    #endregion
}
