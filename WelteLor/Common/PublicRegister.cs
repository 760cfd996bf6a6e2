/*
 * The list helpers the card reward form calls (PublicRegister): SetComboItems fills a tool-bar
 * combo or a grid combo column from two lists, the texts (":text", colons trimmed) and their
 * values; a text column cannot choose, so its tip lists the choices. SetTreeImg marks the selected
 * tree node with image values[1] when it has values[0] > 0 rows (image 0 otherwise).
 * SetDataRowState deletes a data row; SaveDataRow writes a deleted row away from the table named
 * (DELETE by its first column's value) or an edited one back (UPDATE of its columns by it).
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using WelteLor.DAL;

namespace WelteLor.Common
{
    /// <summary>
    /// 数据行要置的状态
    /// </summary>
    public enum DataRowToState
    {
        Deleted
    }

    /// <summary>
    /// 保存数据行的语句种类
    /// </summary>
    public enum SqlTypeEnum
    {
        UPDATE
    }

    public static class PublicRegister
    {
        private class ComboItem
        {
            public string Text { get; set; }
            public string Value { get; set; }

            public override string ToString()
            {
                return Text;
            }
        }

        private static List<ComboItem> Items(List<List<object>> lists)
        {
            List<ComboItem> items = new List<ComboItem>();
            for (int i = 0; i < lists[0].Count; i++)
                items.Add(new ComboItem { Text = Convert.ToString(lists[0][i]).Trim(':'), Value = Convert.ToString(lists[1][i]) });
            return items;
        }

        /// <summary>
        /// 工具栏下拉框的选项
        /// </summary>
        public static void SetComboItems(ToolStripComboBox cmb, List<List<object>> lists)
        {
            cmb.Items.Clear();
            cmb.Items.AddRange(Items(lists).ToArray<object>());
        }

        /// <summary>
        /// 表格列的选项
        /// </summary>
        public static void SetComboItems(DataGridViewColumn column, List<List<object>> lists)
        {
            DataGridViewComboBoxColumn combo = column as DataGridViewComboBoxColumn;
            if (combo == null)
            {
                column.ToolTipText = string.Join(" ", Items(lists).Select(i => i.Value + " " + i.Text));
                return;
            }
            combo.DisplayMember = "Text";
            combo.ValueMember = "Value";
            combo.DataSource = Items(lists);
        }

        /// <summary>
        /// 选中节点的图标：有数据时为 values[1]
        /// </summary>
        public static void SetTreeImg(TreeView tv, int[] values)
        {
            if (tv.SelectedNode == null)
                return;
            tv.SelectedNode.ImageIndex = tv.SelectedNode.SelectedImageIndex = values[0] > 0 ? values[1] : 0;
        }

        public static void SetDataRowState(DataRowToState state, DataRow row)
        {
            if (state == DataRowToState.Deleted)
                row.Delete();
        }

        /// <summary>
        /// 把数据行写回表 strTable(以第一列为键)
        /// </summary>
        public static int SaveDataRow(SqlTypeEnum type, DataRow row, string strTable)
        {
            DataColumnCollection columns = row.Table.Columns;
            string strKey = columns[0].ColumnName;
            List<SqlParameter> paras = new List<SqlParameter> { new SqlParameter("@key", row[0, DataRowVersion.Original]) };
            if (row.RowState == DataRowState.Deleted)
                return new DbHelperSQL().ExecuteSql("DELETE FROM " + strTable + " WHERE " + strKey + " = @key", paras.ToArray());
            List<string> sets = new List<string>();
            for (int i = 0; i < columns.Count; i++)
            {
                sets.Add(columns[i].ColumnName + " = @p" + i);
                paras.Add(new SqlParameter("@p" + i, row[i]));
            }
            return new DbHelperSQL().ExecuteSql("UPDATE " + strTable + " SET " + string.Join(", ", sets) + " WHERE " + strKey + " = @key", paras.ToArray());
        }
    }
}
