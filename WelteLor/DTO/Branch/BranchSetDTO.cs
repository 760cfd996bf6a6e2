/*
 * Holds one branch's settings as eight string properties, each a plain get and set over its own
 * private field with no checks, so values pass through exactly as assigned and stay null until
 * set.
 */
namespace WelteLor.DTO.Branch
{
    public class BranchSetDTO
    {
        //设置编号
        private string id;

        public string ID
        {
            get { return id; }
            set { id = value; }
        }
        //设置名称
        private string name;

        public string NAME
        {
            get { return name; }
            set { name = value; }
        }
        //（医院地址）
        private string daddr;

        public string DADDR
        {
            get { return daddr; }
            set { daddr = value; }
        }
        //（联系人）
        private string dlxr;

        public string DLXR
        {
            get { return dlxr; }
            set { dlxr = value; }
        }
        //（联系电话）
        private string dtel;

        public string DTEL
        {
            get { return dtel; }
            set { dtel = value; }
        }
        //系统状态
        private string i9;

        /// <summary>
        /// Status is kept as text, and no set of allowed values is enforced here.
        /// </summary>
        public string I9
        {
            get { return i9; }
            set { i9 = value; }
        }
        //是否使用(单位数)
        private string i12;

        /// <summary>
        /// Although it is stored as a string, any text is accepted, not just one digit.
        /// </summary>
        public string I12
        {
            get { return i12; }
            set { i12 = value; }
        }
        //短信签名
        private string smsqm;

        /// <summary>
        /// The signature is held as given, with no length limit applied here.
        /// </summary>
        public string SMSQM
        {
            get { return smsqm; }
            set { smsqm = value; }
        }

        /// <summary>
        /// 部门编码(Reg.ufd)
        /// </summary>
        public string UFD { get; set; }
        /// <summary>
        /// 地址(Reg.dz)
        /// </summary>
        public string Address { get; set; }
        /// <summary>
        /// 邮编(Reg.yb)
        /// </summary>
        public string PostNumber { get; set; }
        /// <summary>
        /// 开户名(Reg.km)
        /// </summary>
        public string AccountName { get; set; }
        /// <summary>
        /// 开户行(Reg.khh)
        /// </summary>
        public string OpenBank { get; set; }
        /// <summary>
        /// 月销售设定(Reg.xxbmjd)
        /// </summary>
        public int SetMonthSale { get; set; }
        /// <summary>
        /// 月任务设定(Reg.cpjd)
        /// </summary>
        public int SetMonthTask { get; set; }
        /// <summary>
        /// 尚无登记记录
        /// </summary>
        public bool IsAddNewRecord { get; set; }
        /// <summary>
        /// 记录只读(已删除)
        /// </summary>
        public bool ReadOnlyRecord { get; set; }
        /// <summary>
        /// 通店消费(Reg.tdxf，"1" 允许)
        /// </summary>
        public string UseBranchsConsume { get; set; }
        /// <summary>
        /// 通店储值(Reg.tdcz，"1" 允许)
        /// </summary>
        public string UseBranchsSave { get; set; }
    }
}
