/*
 * Drives the service item list screen the same way as the product list. It fills the category tree
 * and query types, loads paged service items into the view's report viewer, and supplies a table
 * for export. Filters are read from the view on each call, and nothing is queried until a query
 * type is chosen. Deletes, restores and category removal hand IDs directly to the BLL.
 */
using System;
using System.Collections.Generic;
using System.Data;
using WelteLor.DAL.Factory;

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

        /// <summary>
        /// For a form that hands itself over later through InitView_Type / InitView.
        /// </summary>
        public SrvItemListPresenter()
        {
            this.m_bll = BLLFactory<ISrvItemListBLL>.GetBLLInstance("SrvItemList");
        }

        /// <summary>
        /// Fills the query types and the category tree.
        /// </summary>
        public void InitView_Type(ISrvItemListView view, string lastSelectedType = "")
        {
            this.m_view = view;
            GetQryTypes();
            GetLbTree();
        }

        /// <summary>
        /// Shows the first page of the selected category.
        /// </summary>
        public void InitView(ISrvItemListView view)
        {
            this.m_view = view;
            GetSrvs(1);
        }

        /// <summary>
        /// Logically deletes each item the form lists.
        /// </summary>
        public void Del(IList<SrvItemListDTO> dtos, string qryValue)
        {
            foreach (SrvItemListDTO dto in dtos)
                DeleteSrv(dto.ID);
            GetSrvs(1);
        }

        public void Restore(IList<SrvItemListDTO> dtos)
        {
            foreach (SrvItemListDTO dto in dtos)
                RestoreSrv(dto.ID);
            GetSrvs(1);
        }

        /// <summary>
        /// Items and sub-categories the category holds.
        /// </summary>
        public int CheckTypeDataQuantity(string lbID)
        {
            return this.m_bll.GetLbItemCount(lbID);
        }

        /// <summary>
        /// Adds each row (编号, 名称, 价格, 说明) as an item of the selected category through the
        /// item rules; answers how many were added and why the others were refused.
        /// </summary>
        public string ImportExcelInfo(DataTable dt)
        {
            if (string.IsNullOrEmpty(m_view.SelectedLbID))
                return "请选择一个类型再导入！";
            ISrvItemSetBLL setBll = BLLFactory<ISrvItemSetBLL>.GetBLLInstance("SrvItemSet");
            int added = 0;
            List<string> refused = new List<string>();
            foreach (DataRow row in dt.Rows)
            {
                string name = Convert.ToString(row["名称"]);
                SrvItemSetDTO dto = new SrvItemSetDTO
                {
                    BM = Convert.ToString(row["编号"]),
                    SrvName = name,
                    PinYin = WelteLor.Common.ChineseSpell.FirstLetters(name),
                    Price = Convert.ToString(row["价格"]),
                    Des = Convert.ToString(row["说明"]),
                    TypeID = m_view.SelectedLbID,
                    IsDiscount = "1",
                    IsPoint = "1"
                };
                Tuple<bool, string> ret = setBll.Add(dto);
                if (ret.Item1) added++;
                else refused.Add(name + "：" + ret.Item2);
            }
            GetSrvs(1);
            return string.Format("导入{0}个项目。", added) + (refused.Count > 0 ? "\r\n未导入：\r\n" + string.Join("\r\n", refused) : "");
        }

        private SrvItemListQryArg QryArg()
        {
            return new SrvItemListQryArg(m_view.SelectedLbID)
            {
                QryTypeCode = m_view.QryTypeCode,
                QryValue = m_view.QryValue,
                IsShowDel = m_view.IsShowDel
            };
        }

        public void GetLbTree()
        {
            m_view.LbsTree = this.m_bll.GetLbTree();
        }

        public void GetQryTypes()
        {
            m_view.QryType = this.m_bll.GetQryType();
        }

        public void GetSrvs(int pageNum)
        {
            // Nothing is listed until a category is chosen
            if (m_view.SelectedLbID != null && m_view.SelectedLbID.Trim().Length > 0)
            {
                if (pageNum < 1) pageNum = 1;
                m_view.Srvs = this.m_bll.GetSrvList(QryArg(), pageNum, m_view.PageSize);
            }
        }

        public DataTable GetSrvsForExcel()
        {
            if (m_view.SelectedLbID != null && m_view.SelectedLbID.Trim().Length > 0)
            {
                DataTable pagedTable = this.m_bll.GetSrvForExcel(QryArg());
                if (pagedTable != null && pagedTable.Rows.Count > 0) return pagedTable;
            }
            return null;
        }

        public bool DeleteSrv(string srvID)
        {
            return this.m_bll.DeleteSrv(srvID);
        }
        public bool RestoreSrv(string srvID)
        {
            return this.m_bll.RestoreSrv(srvID);
        }

        public void BatchDiscount(string srvID, string zkID)
        {
            this.m_bll.BatchDiscount(srvID, zkID);
        }

        public void DeleteLb()
        {
            this.m_bll.DeleteLb(m_view.SelectedLbID);
        }
        public bool CheckLbCanDel()
        {
            return this.m_bll.IsDeleteableLb(m_view.SelectedLbID);
        }

    }
    #endregion
}
