namespace WelteLor.DataAccess
{
    /// <summary>
    /// 建立分页的参数
    /// </summary>
    public interface IDataForPageArg
    {
        /// <summary>
        /// 头部
        /// </summary>
        string Header { get; set; }
        /// <summary>
        /// 显示内容
        /// </summary>
        string Select { get; set; }
        /// <summary>
        /// 表列表
        /// </summary>
        string From { get; set; }
        /// <summary>
        /// 条件
        /// </summary>
        string Where { get; set; }
        /// <summary>
        /// 排序
        /// </summary>
        string Order { get; set; }
        /// <summary>
        /// 页码
        /// </summary>
        int PageIndex { get; set; }
        /// <summary>
        /// 页数量
        /// </summary>
        int PageSize { get; set; }
        /// <summary>
        /// 列头
        /// </summary>
        string SumHeader { get; set; }
    }
}
