/*
 * Drives the product list screen. It fills the category tree and the query-type choices, loads one
 * page of products into the view, and supplies a table for export. All data comes from an
 * IProductListBLL, either passed in or created by default. The filters (category, query type and
 * value, show-deleted flag) are read from the view on each call. Paging and export query only when
 * a category is selected, while deletes, restores and category removal pass IDs straight to the
 * BLL. Imported rows are added through the product rules of IProductItemSetBLL.
 */
using System;
using System.Collections.Generic;
using System.Data;
using WelteLor.DAL.Factory;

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
            m_view.LbsTree = this.m_bll.GetLbTree();
        }

        public void GetQryTypes()
        {
            m_view.QryType = this.m_bll.GetQryType();
        }

        private ProductListQryArg QryArg()
        {
            return new ProductListQryArg(m_view.SelectedLbID)
            {
                QryTypeCode = m_view.QryTypeCode,
                QryValue = m_view.QryValue,
                IsShowDel = m_view.IsShowDel
            };
        }

        /// <summary>
        /// Loads page pageNum, counted from 1, of the selected category's products into the view.
        /// </summary>
        public void GetPros(int pageNum)
        {
            // Nothing is listed until a category is chosen
            if (m_view.SelectedLbID != null && m_view.SelectedLbID.Trim().Length > 0)
            {
                if (pageNum < 1) pageNum = 1;
                m_view.Pros = this.m_bll.GetProList(QryArg(), pageNum, m_view.PageSize);
            }
        }

        /// <summary>
        /// Returns null rather than an empty table when the query finds no rows.
        /// </summary>
        public DataTable GetProsForExcel()
        {
            if (m_view.SelectedLbID != null && m_view.SelectedLbID.Trim().Length > 0)
            {
                DataTable pagedTable = this.m_bll.GetProForExcel(QryArg());
                if (pagedTable != null && pagedTable.Rows.Count > 0) return pagedTable;
            }
            return null;
        }

        /// <summary>
        /// Adds each row (编号, 名称, 单位, 进价, 售价, 说明) as a product of the selected category
        /// through the product rules; answers how many were added and why the others were refused.
        /// </summary>
        public string ImportPros(DataTable dt)
        {
            if (string.IsNullOrEmpty(m_view.SelectedLbID))
                return "请选择一个类别再导入！";
            IProductItemSetBLL setBll = BLLFactory<IProductItemSetBLL>.GetBLLInstance("ProductItemSet");
            int added = 0;
            List<string> refused = new List<string>();
            foreach (DataRow row in dt.Rows)
            {
                string name = Convert.ToString(row["名称"]);
                ProductItemDTO dto = new ProductItemDTO
                {
                    BM = Convert.ToString(row["编号"]),
                    ProName = name,
                    UnitID = Convert.ToString(row["单位"]),
                    FirstCost = Convert.ToString(row["进价"]),
                    Price = Convert.ToString(row["售价"]),
                    Des = Convert.ToString(row["说明"]),
                    ProTypeID = m_view.SelectedLbID,
                    IsDiscountCode = "1",
                    IsPointCode = "1"
                };
                Tuple<bool, string> ret = setBll.Add(dto);
                if (ret.Item1) added++;
                else refused.Add(name + "：" + ret.Item2);
            }
            GetPros(1);
            return string.Format("导入{0}个产品。", added) + (refused.Count > 0 ? "\r\n未导入：\r\n" + string.Join("\r\n", refused) : "");
        }

        public bool DeletePro(string proID)
        {
            return this.m_bll.DeletePro(proID);
        }
        public bool RestorePro(string proID)
        {
            return this.m_bll.RestorePro(proID);
        }

        public void BatchDiscount(string proID, string zkID)
        {
            this.m_bll.BatchDiscount(proID, zkID);
        }

        public void DeleteLb()
        {
            this.m_bll.DeleteLb(m_view.SelectedLbID);
        }
        /// <summary>
        /// Asks the BLL whether the selected category may be deleted. DeleteLb does not call this
        /// itself.
        /// </summary>
        public bool CheckLbCanDel()
        {
            return this.m_bll.IsDeleteableLb(m_view.SelectedLbID);
        }

    }
    #endregion
}
