/*
 * Describes one membership card offered to a branch, with every field kept as a string, including
 * the selection flag, face value and delete mark.
 */
namespace WelteLor.DTO.Branch
{
    /// <summary>
    /// Nothing here checks or converts any of the values.
    /// </summary>
    public class BranchCardDTO
    {
        /// <summary>
        /// 编号
        /// </summary>
        public string ID { get; set; }
        /// <summary>
        /// 是否选择
        /// </summary>
        public string Checked { get; set; }
        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 卡类型名称
        /// </summary>
        public string TypeName { get; set; }
        /// <summary>
        /// 面值
        /// </summary>
        public string MZ { get; set; }
        /// <summary>
        /// 删除标记
        /// </summary>
        public string IsDel { get; set; }
        /// <summary>
        /// 门店卡的ID(Base_Card_Ufd.ID)，门店没有此卡时为空
        /// </summary>
        public string LinkID { get; set; }
    }

}
