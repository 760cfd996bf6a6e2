/*
 * Carries one sub-category record as plain strings: its ID and name, its class code, and the
 * main-category code and number stored with it.
 */
namespace WelteLor.DTO.BaseInfo
{
    /// <summary>
    /// Properties store values as given with no checks, so nothing keeps ItemTypeCode and MainLBID
    /// consistent with each other or with any TypeMainSetDTO.
    /// </summary>
    public class TypeChildSetDTO
    {
        /// <summary>
        /// Fields default to null until set.
        /// </summary>
        private string itemTypeCode;
        private string itemClassCode;
        private string mainLBID;
        private string lbName;
        private string id;

        /// <summary>
        /// 商品大类代码
        /// </summary>
        public string ItemTypeCode
        {
            get { return itemTypeCode; }
            set { itemTypeCode = value; }
        }
        /// <summary>
        /// 商品类型代码
        /// </summary>
        public string ItemClassCode
        {
            get { return itemClassCode; }
            set { itemClassCode = value; }
        }
        /// <summary>
        /// 商品大类编号
        /// </summary>
        public string MainLBID
        {
            get { return mainLBID; }
            set { mainLBID = value; }
        }
        /// <summary>
        /// 类型名称
        /// </summary>
        public string LBName
        {
            get { return lbName; }
            set { lbName = value; }
        }


        /// <summary>
        /// 商品大类ID号
        /// </summary>
        public string ID
        {
            get { return id; }
            set { id = value; }
        }

        /// <summary>
        /// 类别编码(base_lb.lb)
        /// </summary>
        public string lbCode { get; set; }
        /// <summary>
        /// 排序(base_lb.px)
        /// </summary>
        public int sortCode { get; set; }
        /// <summary>
        /// 所属大类(base_lb.subject_id)
        /// </summary>
        public string TypeID_Main { get; set; }
    }
}
