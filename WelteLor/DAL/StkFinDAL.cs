/*
 * The stock ledger StkFin: one row per product a stock document moves in (Stkin) or out (Stkout)
 * of a warehouse (STKID), with the document (DNO), its kind (BillType: RK goods in, CK goods out,
 * PD stock-take) and date (BillDate); rows marked DeleteTag '1' no longer count. The rows are
 * written by the database when a stock document is saved (the schema's section Stock).
 */
using System;
using System.Data;

namespace WelteLor.DAL
{
    /// <summary>
    /// 库存流水
    /// </summary>
    public class StkFinDAL : BaseDAL
    {
        protected override string TableName
        {
            get { return "StkFin"; }
        }

        /// <summary>
        /// 盘点入出:每个在用产品在 [begin, end] 各日的期初、入库、出库、盘盈亏、其他变动与期末库存,及库存下限
        /// </summary>
        public DataTable GetStockList(DateTime begin, DateTime end)
        {
            return DB.Select(@"SELECT c.BM, c.NAME, c.DW,
                    SUM(CASE WHEN s.ProID IS NOT NULL AND (s.BillDate IS NULL OR s.BillDate < @begin) THEN s.Stkin - s.Stkout ELSE 0 END) AS QTY_BEGIN,
                    SUM(CASE WHEN s.BillType = 'RK' AND s.BillDate >= @begin AND s.BillDate < @end THEN s.Stkin - s.Stkout ELSE 0 END) AS QTY_IN,
                    SUM(CASE WHEN s.BillType = 'CK' AND s.BillDate >= @begin AND s.BillDate < @end THEN s.Stkout - s.Stkin ELSE 0 END) AS QTY_OUT,
                    SUM(CASE WHEN s.BillType = 'PD' AND s.BillDate >= @begin AND s.BillDate < @end THEN s.Stkin - s.Stkout ELSE 0 END) AS QTY_CHECK,
                    SUM(CASE WHEN ISNULL(s.BillType, '') NOT IN ('RK', 'CK', 'PD') AND s.BillDate >= @begin AND s.BillDate < @end
                        THEN s.Stkin - s.Stkout ELSE 0 END) AS QTY_OTHER,
                    SUM(CASE WHEN s.ProID IS NOT NULL AND (s.BillDate IS NULL OR s.BillDate < @end) THEN s.Stkin - s.Stkout ELSE 0 END) AS QTY_END,
                    ISNULL(c.FKCXX, 0) AS FKCXX
                FROM Base_Cp c LEFT JOIN StkFin s ON s.ProID = c.ID AND ISNULL(s.DeleteTag, '0') = '0'
                WHERE c.DeleteTag = '0'
                GROUP BY c.ID, c.BM, c.NAME, c.DW, c.FKCXX ORDER BY c.BM",
                "@begin", begin.Date, "@end", end.Date.AddDays(1));
        }
    }
}
