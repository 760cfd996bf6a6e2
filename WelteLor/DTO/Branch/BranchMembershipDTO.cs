/*
 * Holds one store-level member category as four string fields with pass-through get/set properties
 * and no validation. TJG and the extension field DEL both carry deletion text but are independent,
 * so writing one leaves the other unchanged. Unset fields read as null.
 */
namespace WelteLor.DTO.Branch
{
    /// <summary>
    /// 会员类别－门店级
    /// </summary>
    public class BranchMembershipDTO
    {
        private string id;

        /// <summary>
        /// ID
        /// </summary>
        public string ID
        {
            set { this.id = value; }
            get { return this.id; }
        }
        private string tbm;

        /// <summary>
        /// 类别编码
        /// </summary>
        public string TBM
        {
            set { this.tbm = value; }
            get { return this.tbm; }
        }
        private string name;

        /// <summary>
        /// 类别名称
        /// </summary>
        public string NAME
        {
            set { this.name = value; }
            get { return this.name; }
        }
        private string tjg;

        /// <summary>
        /// 是否删除
        /// </summary>
        public string TJG
        {
            set { this.tjg = value; }
            get { return this.tjg; }
        }
        #region 扩展属性
        private string del;

        /// <summary>
        /// 删除
        /// </summary>
        public string DEL
        {
            set { this.del = value; }
            get { return this.del; }
        }
        #endregion 扩展属性

        /// <summary>
        /// 项目包ID(Base_Th.ID)
        /// </summary>
        public string ThID { get; set; }

    }
}
