/*
 * One page of a query for the pagers (PageTurn.PageInfo): the query's rows ordered by the key
 * column, iPageSize a page; GetTable returns the rows of a page, or null with the error's text.
 */
using System;
using System.Data;

namespace WelteLor.DAL
{
    /// <summary>
    /// 查询的分页
    /// </summary>
    public class PageControl
    {
        private readonly string m_strSql;
        private readonly int m_iPageSize;
        private readonly string m_strKey;

        /// <summary>
        /// 查询的总行数(GetTable 之后)
        /// </summary>
        public int RowCount { get; private set; }

        /// <param name="strSql">查询</param>
        /// <param name="iRowCount">已知的总行数</param>
        /// <param name="iPageSize">每页行数</param>
        /// <param name="strKey">排序的列</param>
        public PageControl(string strSql, int iRowCount, int iPageSize, string strKey)
        {
            m_strSql = strSql;
            RowCount = iRowCount;
            m_iPageSize = Math.Max(1, iPageSize);
            m_strKey = strKey;
        }

        /// <summary>
        /// 第 iPageNum 页的行(db 为空时用新的 DbHelperSQL)；出错时 strError 为错误信息
        /// </summary>
        public object GetTable(DbHelperSQL db, int iPageNum, out string strError)
        {
            strError = "";
            try
            {
                DataTable all = (db ?? new DbHelperSQL()).Query(m_strSql).Tables[0];
                DataView view = all.DefaultView;
                if (!string.IsNullOrEmpty(m_strKey) && all.Columns.Contains(m_strKey))
                    view.Sort = m_strKey;
                RowCount = view.Count;
                DataTable page = all.Clone();
                for (int i = (Math.Max(1, iPageNum) - 1) * m_iPageSize; i < view.Count && page.Rows.Count < m_iPageSize; i++)
                    page.ImportRow(view[i].Row);
                return page;
            }
            catch (Exception ex)
            {
                strError = ex.Message;
                return null;
            }
        }
    }
}
