/*
 * The stock-take sheet's data behind ProductCheckSetForm: dt1 is the header of a sheet being
 * shown and dt the lines of its grid, made on first use;
 * CaculateMoney works out a line's difference, the counted quantity less the book quantity.
 */
using System;

namespace QualeTra.Forms
{
    public partial class ProductCheckSetForm
    {
        private CheckSetHead m_dt1;
        private CheckSetLines m_dt;

        /// <summary>
        /// 盘点单表头
        /// </summary>
        private CheckSetHead dt1
        {
            get { return m_dt1 ?? (m_dt1 = new CheckSetHead()); }
        }

        /// <summary>
        /// 盘点明细(网格的数据)
        /// </summary>
        private CheckSetLines dt
        {
            get { return m_dt ?? (m_dt = new CheckSetLines(this.dgDatas)); }
        }

        /// <summary>
        /// 第 index 行的差异 = 盘点数 - 账面数
        /// </summary>
        private void CaculateMoney(int index)
        {
            System.Windows.Forms.DataGridViewRow row = this.dgDatas.Rows[index];
            decimal differ = Number(row.Cells["cCheckCount"].Value) - Number(row.Cells["cStockCount"].Value);
            // Written only when it changes: the grid reports the change, and the form's handler of
            // changes comes back here while the counted quantity is still the current cell.
            if (Number(row.Cells["cDiffer"].Value) != differ)
            {
                row.Cells["cDiffer"].Value = differ;
            }
        }

        private static decimal Number(object value)
        {
            return value == null || value == DBNull.Value ? 0m : Convert.ToDecimal(value);
        }
    }
}
