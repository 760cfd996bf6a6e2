/*
 * Stock levels for the 进销存 menu: each product's stock and its movements in a period
 * (盘点入出, from the StkFin ledger) and the products below their lower limit (库存预警).
 */
using System;
using System.Data;
using WelteLor.DAL;

namespace WelteLor.BLL.ProductManagement
{
    public interface IProductStockBLL
    {
        /// <summary>
        /// 盘点入出:各产品在 [begin, end] 的期初、入出、盘盈亏与期末库存
        /// </summary>
        DataTable GetStockList(DateTime begin, DateTime end);

        /// <summary>
        /// 库存预警:库存低于下限的产品
        /// </summary>
        DataTable GetLowStockList();
    }

    /// <summary>
    /// 库存
    /// </summary>
    public class ProductStockBLL : IProductStockBLL
    {
        private readonly StkFinDAL m_dalStkFin;
        private readonly IBase_CpDAL m_dalBaseCp;

        public ProductStockBLL(StkFinDAL dalStkFin, IBase_CpDAL dalBaseCp)
        {
            m_dalStkFin = dalStkFin;
            m_dalBaseCp = dalBaseCp;
        }

        public DataTable GetStockList(DateTime begin, DateTime end)
        {
            return m_dalStkFin.GetStockList(begin, end);
        }

        public DataTable GetLowStockList()
        {
            return m_dalBaseCp.GetRemindListInventory();
        }
    }
}
