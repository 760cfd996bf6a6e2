/*
 * One page of query results, together with the total row count, page position, page size and
 * optional summary strings.
 */
using System.Collections.Generic;
namespace WelteLor.Common
{
    public interface IDataForPage<T>
    {
        List<T> Data { get; set; }
        int RowCount { get; set; }
        List<string> SumList { get; set; }
        int PageNum { get; set; }
        /// <summary>
        /// TotalPage has no setter, so the implementation computes it rather than having it
        /// assigned.
        /// </summary>
        int TotalPage { get; }
        int PageSize { get; set; }
        /// <summary>
        /// The data-access classes store the total row count here; it is RowCount under another
        /// name.
        /// </summary>
        int MaxPageIndex { get; set; }
    }
}
