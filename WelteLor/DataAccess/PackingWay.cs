/*
 * Turns query results into typed lists and pages: CastToList maps every row of a table,
 * CastToDataForPage (and DataForPageDTO.Create, the same thing as a static call) maps the rows of
 * one page and keeps its row count, page number and page size.
 */
using System;
using System.Collections.Generic;
using System.Data;
using WelteLor.Common;

namespace WelteLor.DataAccess
{
    /// <summary>
    /// 查询结果转换
    /// </summary>
    public static class PackingWayExtensions
    {
        /// <summary>
        /// 每行转为一个实体
        /// </summary>
        public static IList<T> CastToList<T>(this DataTable table, Func<DataRow, T> creator)
        {
            List<T> list = new List<T>();
            if (table != null)
                foreach (DataRow row in table.Rows)
                    list.Add(creator(row));
            return list;
        }

        /// <summary>
        /// 分页结果转为实体分页
        /// </summary>
        public static IDataForPage<T> CastToDataForPage<T>(this IDataForPageResult result, Func<DataRow, T> creator)
        {
            return new DataForPage<T>(new List<T>(result.Data.CastToList(creator)), result.RowCount, result.SumList, result.PageNum, result.PageSize);
        }
    }

    /// <summary>
    /// 实体分页
    /// </summary>
    public static class DataForPageDTO
    {
        /// <summary>
        /// 分页结果转为实体分页
        /// </summary>
        public static IDataForPage<T> Create<T>(IDataForPageResult result, Func<DataRow, T> creator)
        {
            return result.CastToDataForPage(creator);
        }
    }
}
