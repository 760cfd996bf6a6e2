/*
 * Turns a list of rows back into a table: DataRows keep their table's columns, other objects give
 * a column per public property.
 */
using System.Collections;
using System.Data;
using System.Reflection;

namespace QualeTra.Base
{
    public static class CConvertMethod
    {
        /// <summary>
        /// Null or empty input gives an empty table with no columns. Otherwise the first item alone
        /// decides the table's shape for the whole list.
        /// </summary>
        public static DataTable ConvertByIList(IList list)
        {
            DataTable dt = new DataTable();
            if (list == null || list.Count == 0)
            {
                return dt;
            }
            DataRow first = list[0] as DataRow;
            if (first != null)
            {
                // Clone copies only the schema, so ImportRow then brings each row across with its
                // values. Every item must be a DataRow, or the foreach cast throws.
                dt = first.Table.Clone();
                foreach (DataRow row in list)
                {
                    dt.ImportRow(row);
                }
                return dt;
            }
            // Properties come from the first item's type, so later items must be of that same type
            // for GetValue to work.
            PropertyInfo[] props = list[0].GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance);
            foreach (PropertyInfo p in props)
            {
                // Columns are added with the default string type, so each property value is stored
                // as text.
                dt.Columns.Add(p.Name);
            }
            foreach (object item in list)
            {
                DataRow row = dt.NewRow();
                foreach (PropertyInfo p in props)
                {
                    // A null property value is stored as DBNull, so the row shows an empty cell
                    // rather than failing.
                    row[p.Name] = p.GetValue(item, null) ?? System.DBNull.Value;
                }
                dt.Rows.Add(row);
            }
            return dt;
        }
    }
}
