/*
 * Two set-ups that the forms make on a plain DataGridView: a read-only list whose click selects
 * the whole row, and a text column added by name, caption and width.
 */
using System.Windows.Forms;

namespace WelteLor.Controls
{
    /// <summary>
    /// 表格设置
    /// </summary>
    public static class DataGridViewHelper
    {
        /// <summary>
        /// 单击选中整行
        /// </summary>
        /// <param name="grid">表格</param>
        /// <param name="multiSelect">可多选</param>
        /// <param name="editable">可编辑</param>
        /// <param name="allowAddRows">可添加行</param>
        public static void SelectRowWhenClick(this DataGridView grid, bool multiSelect, bool editable, bool allowAddRows)
        {
            grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grid.MultiSelect = multiSelect;
            grid.ReadOnly = !editable;
            grid.AllowUserToAddRows = allowAddRows;
        }

        /// <summary>
        /// 添加文本列
        /// </summary>
        /// <param name="grid">表格</param>
        /// <param name="name">列名</param>
        /// <param name="headerText">标题</param>
        /// <param name="width">宽度</param>
        public static DataGridViewTextBoxColumn AddColumn(this DataGridView grid, string name, string headerText, int width)
        {
            DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
            column.Name = name;
            column.HeaderText = headerText;
            column.Width = width;
            grid.Columns.Add(column);
            return column;
        }
    }
}
