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
        DataTable Data { get; }
        /// <summary>
        /// 共多少行
        /// </summary>
        int RowCount { get; }
        /// <summary>
        /// 统计结果
        /// </summary>
        List<string> SumList { get; }
    }
}
