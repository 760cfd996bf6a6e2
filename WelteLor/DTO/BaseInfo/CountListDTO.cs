namespace WelteLor.DTO.BaseInfo
{
    /// <summary>
    /// 项目清单实体
    /// </summary>
    public class CountListDTO
    {
        /// <summary>
        /// 项目清单ID
        /// </summary>
        public string ID { get; set; }
        /// <summary>
        /// 项目名称
        /// </summary>
        public string XM { get; set; }
        /// <summary>
        /// 项目次数
        /// </summary>
        public string YC { get; set; }
        /// <summary>
        /// 记数项目
        /// </summary>
        public string JG { get; set; }
    }
}
