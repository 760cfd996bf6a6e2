/*
 * The data row behind a grid row (GetDataRow): the bound row of a grid with a data source; for a
 * grid filled by hand, a new row of the given table (a table of the grid's column names when none
 * is given) holding the row's cell values, by column name.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace QualeTra
{
    public static class GridRowExtensions
    {
        /// <summary>
        /// 表格行对应的数据行
        /// </summary>
        public static DataRow GetDataRow(this DataGridViewRow gridRow, DataTable table)
        {
            DataRowView bound = gridRow.DataBoundItem as DataRowView;
            if (bound != null)
                return bound.Row;
            if (table == null)
            {
                table = new DataTable();
                foreach (DataGridViewColumn column in gridRow.DataGridView.Columns)
                    table.Columns.Add(column.Name);
            }
            DataRow row = table.NewRow();
            foreach (DataGridViewCell cell in gridRow.Cells)
            {
                string name = cell.OwningColumn.Name;
                if (table.Columns.Contains(name))
                    row[name] = cell.Value ?? DBNull.Value;
            }
            return row;
        }
    }
}
