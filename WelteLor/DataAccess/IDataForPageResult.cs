using System.Collections.Generic;
using System.Data;

namespace WelteLor.DataAccess
{
    /// <summary>
    /// 分页结果
    /// </summary>
    public interface IDataForPageResult
    {
        /// <summary>
        /// 分页数据
        /// </summary>
        DataTable Data { get; set; }
        /// <summary>
        /// 共多少行
        /// </summary>
        int RowCount { get; }
        /// <summary>
        /// 统计结果
        /// </summary>
        List<string> SumList { get; }
        /// <summary>
        /// 共多少行(同 RowCount)
        /// </summary>
        int Num { get; }
        /// <summary>
        /// 调用方放入的总行数(同 RowCount)
        /// </summary>
        int MaxPageIndex { get; set; }
        /// <summary>
        /// 页号(从1开始，0 为未分页)
        /// </summary>
        int PageNum { get; }
        /// <summary>
        /// 页大小(0 为未分页)
        /// </summary>
        int PageSize { get; }
    }
}
