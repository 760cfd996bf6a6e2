/*
 * Grid columns from a short description (header, as the product commission form calls it):
 * AddColumns adds one column from { header text, data column, visible, width, alignment (0 left,
 * 1 centre, 2 right), format [, true for a check box] }, read-only when asked; FormatGrid hides the
 * columns that the bound table does not fill.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace WelteLor.Common
{
    /// <summary>
    /// 表格列
    /// </summary>
    public static class header
    {
        /// <summary>
        /// 按描述加一列(已有同名列时不加)
        /// </summary>
        public static void AddColumns(DataGridView dgv, object[] objs, bool bReadOnly)
        {
            string strName = Convert.ToString(objs[1]);
            if (dgv.Columns.Contains(strName))
                return;
            DataGridViewColumn column = objs.Length > 6 && Convert.ToBoolean(objs[6]) ? (DataGridViewColumn)new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn();
            column.HeaderText = Convert.ToString(objs[0]);
            column.Name = column.DataPropertyName = strName;
            column.Visible = Convert.ToBoolean(objs[2]);
            column.Width = Convert.ToInt32(objs[3]);
            int iAlign = Convert.ToInt32(objs[4]);
            column.DefaultCellStyle.Alignment = iAlign == 1 ? DataGridViewContentAlignment.MiddleCenter : iAlign == 2 ? DataGridViewContentAlignment.MiddleRight : DataGridViewContentAlignment.MiddleLeft;
            column.DefaultCellStyle.Format = Convert.ToString(objs[5]);
            column.ReadOnly = bReadOnly;
            dgv.Columns.Add(column);
        }

        /// <summary>
        /// 隐藏表中没有数据的列
        /// </summary>
        public static void FormatGrid(DataGridView dgv, DataTable dt)
        {
            foreach (DataGridViewColumn column in dgv.Columns)
            {
                if (!string.IsNullOrEmpty(column.DataPropertyName) && !dt.Columns.Contains(column.DataPropertyName))
                    column.Visible = false;
            }
        }
    }
}
