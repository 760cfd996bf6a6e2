/*
 * A combo box entry made from a data row: shows one column's text and keeps another column's value
 * in Tag (LoginUsersSetForm's store list).
 */
using System;
using System.Data;

namespace WelteLor.Controls
{
    public class DataItem
    {
        private readonly string m_strText;

        public DataItem(DataRow row, string strTextColumn, string strTagColumn)
        {
            m_strText = Convert.ToString(row[strTextColumn]);
            Tag = row[strTagColumn];
        }

        /// <summary>
        /// 值列的值
        /// </summary>
        public object Tag { get; private set; }

        public override string ToString()
        {
            return m_strText;
        }
    }
}
