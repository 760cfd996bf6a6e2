/*
 * Fills a DTO's public settable properties from the same-named columns of a data row (names
 * compared without case). DBNull leaves the property as it is; strings take the value's text and
 * other property types are converted to the property's type.
 */
using System;
using System.Data;
using System.Reflection;

namespace WelteLor.DTO
{
    /// <summary>
    /// 由数据行给实体赋值
    /// </summary>
    internal static class DataRowFill
    {
        public static void Fill(object target, DataRow row)
        {
            foreach (PropertyInfo p in target.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (!p.CanWrite || p.GetIndexParameters().Length > 0) continue;
                DataColumn col = row.Table.Columns[p.Name];
                if (col == null || row[col] == DBNull.Value) continue;
                object value = row[col];
                Type type = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
                if (type == typeof(string))
                    value = value is DateTime ? ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss") : Convert.ToString(value);
                else if (!type.IsInstanceOfType(value))
                    value = Convert.ChangeType(value, type);
                p.SetValue(target, value, null);
            }
        }
    }
}
