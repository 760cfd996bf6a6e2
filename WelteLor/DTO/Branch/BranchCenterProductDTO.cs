/*
 * Holds one head-office product record as private string fields, each exposed through a get/set
 * property that stores and returns the value unchanged. No property checks, trims or converts its
 * input, so the discount, points and stock-limit values keep whatever text the caller assigned. An
 * unset property reads as null. The class keeps no state beyond these fields and needs no
 * particular order of assignment.
 */
namespace WelteLor.DTO.Branch
{
    /// <summary>
    /// 分店本部商品信息
    /// </summary>
    public class BranchCenterProductDTO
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
        private string bm;

        /// <summary>
        /// 编码
        /// </summary>
        public string BM
        {
            set { this.bm = value; }
            get { return this.bm; }
        }
        private string name;

        /// <summary>
        /// 名称
        /// </summary>
        public string NAME
        {
            set { this.name = value; }
            get { return this.name; }
        }
        private string lb;

        /// <summary>
        /// 类别
        /// </summary>
        public string LB
        {
            set { this.lb = value; }
            get { return this.lb; }
        }
        private string fjg;

        /// <summary>
        /// 分解标志
        /// </summary>
        public string FJG
        {
            set { this.fjg = value; }
            get { return this.fjg; }
        }
        /// <summary>
        /// DZ and JF are text, not booleans, so any test on them compares strings; an empty string
        /// and null are different values here.
        /// </summary>
        private string dz;

        /// <summary>
        /// 打折
        /// </summary>
        public string DZ
        {
            set { this.dz = value; }
            get { return this.dz; }
        }
        private string jf;

        /// <summary>
        /// 积分
        /// </summary>
        public string JF
        {
            set { this.jf = value; }
            get { return this.jf; }
        }
        /// <summary>
        /// FKC, FKCSX and FKCXX are stored as strings like the rest, so any numeric use of them
        /// needs parsing by the reader, and empty or non-numeric text passes through untouched.
        /// </summary>
        private string fkc;

        /// <summary>
        /// FKC
        /// </summary>
        public string FKC
        {
            set { this.fkc = value; }
            get { return this.fkc; }
        }
        private string fkcsx;

        /// <summary>
        /// FKCSX
        /// </summary>
        public string FKCSX
        {
            set { this.fkcsx = value; }
            get { return this.fkcsx; }
        }
        private string fkcxx;

        /// <summary>
        /// FKCXX
        /// </summary>
        public string FKCXX
        {
            set { this.fkcxx = value; }
            get { return this.fkcxx; }
        }
        private string remind;

        /// <summary>
        /// 提醒
        /// </summary>
        public string REMIND
        {
            set { this.remind = value; }
            get { return this.remind; }
        }
        /// <summary>
        /// EDIT has no default value, so a new instance returns null here until it is set.
        /// </summary>
        private string edit;

        /// <summary>
        /// 修改标志
        /// </summary>
        public string EDIT
        {
            set { this.edit = value; }
            get { return this.edit; }
        }
        private string del;

        /// <summary>
        /// 删除
        /// </summary>
        public string DEL
        {
            set { this.del = value; }
            get { return this.del; }
        }
        #region 扩展属性
        /// <summary>
        /// ISDEL sits in the extension region beside DEL; the two are separate fields, and setting
        /// one never changes the other.
        /// </summary>
        private string isDel;

        /// <summary>
        /// 门店是否删除了
        /// </summary>
        public string ISDEL
        {
            set { this.isDel = value; }
            get { return this.isDel; }
        }
        #endregion 扩展属性

        /// <summary>
        /// 总部商品ID(Base_Cp.ID)
        /// </summary>
        public string CENTERPRODUCTID { get; set; }
        /// <summary>
        /// 类别名称
        /// </summary>
        public string LBName { get; set; }
        /// <summary>
        /// 门店编号
        /// </summary>
        public string UFD { get; set; }
        /// <summary>
        /// 操作员
        /// </summary>
        public string UMID { get; set; }

    }
}
