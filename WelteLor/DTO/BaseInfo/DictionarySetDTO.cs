namespace WelteLor.DTO.BaseInfo
{
    /// <summary>
    /// 字典清单设置实体
    /// </summary>
    public class DictionarySetDTO
    {
        /// <summary>
        /// 字典分类名称
        /// </summary>
        public string DicName { get; set; }
        /// <summary>
        /// 字典ID
        /// </summary>
        public string ID { get; set; }
        /// <summary>
        /// 字典分类ID
        /// </summary>
        public string DicTypeID { get; set; }
    }
}
