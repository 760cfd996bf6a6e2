namespace WelteLor.DTO.BaseInfo
{
    /// <summary>
    /// 字典清单实体
    /// </summary>
    public class DictionaryListDTO
    {
        /// <summary>
        /// 字典清单ID
        /// </summary>
        public string ID { get; set; }
        /// <summary>
        /// 分类类型
        /// </summary>
        public string TYPENAME { get; set; }
        /// <summary>
        /// 字典名称
        /// </summary>
        public string NAME { get; set; }
        /// <summary>
        /// 对码
        /// </summary>
        public string DLB { get; set; }
        /// <summary>
        /// 是否删除
        /// </summary>
        public string ISDEL { get; set; }
    }
}
