namespace WelteLor.DTO
{
    /// <summary>
    /// 值文本对象对列表
    /// </summary>
    public interface ILookupList
    {
        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="dto">值对象</param>
        void Add(ILookupDTO dto);
        /// <summary>
        /// 清除
        /// </summary>
        void Clear();
        /// <summary>
        /// 选中的项
        /// </summary>
        ILookupDTO SelectedItem { get; }
    }
}
