/*
 * Carries one store's record as strings behind plain get/set properties: its code, name, address,
 * contact, network parameter, server and type settings, and staff timeout. Nothing is validated or
 * converted, so yes/no flags, counts and the timeout go in and come out as raw text, and unset
 * values are null. The extension properties MDATE and ISRDEL live in the same object with no link
 * to the core fields.
 */
namespace WelteLor.DTO.Branch
{
    /// <summary>
    /// 门店信息
    /// </summary>
    public class BranchListDTO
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
        private string ufd;

        /// <summary>
        /// 门店代码
        /// </summary>
        public string UFD
        {
            set { this.ufd = value; }
            get { return this.ufd; }
        }
        private string name;

        /// <summary>
        /// 门店名称
        /// </summary>
        public string NAME
        {
            set { this.name = value; }
            get { return this.name; }
        }
        private string daddr;

        /// <summary>
        /// 门店地址
        /// </summary>
        public string DADDR
        {
            set { this.daddr = value; }
            get { return this.daddr; }
        }
        private string dlxr;

        /// <summary>
        /// 联系人
        /// </summary>
        public string DLXR
        {
            set { this.dlxr = value; }
            get { return this.dlxr; }
        }
        private string dtel;

        /// <summary>
        /// 联系电话
        /// </summary>
        public string DTEL
        {
            set { this.dtel = value; }
            get { return this.dtel; }
        }
        /// <summary>
        /// AD1 holds the network parameter as one string; this class does not split or parse it.
        /// </summary>
        private string ad1;

        /// <summary>
        /// 网络参数
        /// </summary>
        public string AD1
        {
            set { this.ad1 = value; }
            get { return this.ad1; }
        }
        /// <summary>
        /// I9 and I12 are strings even though one reads as a yes/no flag and the other as a count.
        /// Comparisons on them are therefore text comparisons unless the caller converts them
        /// first.
        /// </summary>
        private string i9;

        /// <summary>
        /// 是否主服务器
        /// </summary>
        public string I9
        {
            set { this.i9 = value; }
            get { return this.i9; }
        }
        private string i12;

        /// <summary>
        /// 车位数量
        /// </summary>
        public string I12
        {
            set { this.i12 = value; }
            get { return this.i12; }
        }
        private string dst;

        /// <summary>
        /// 店类型
        /// </summary>
        public string DST
        {
            set { this.dst = value; }
            get { return this.dst; }
        }
        private string csms;

        /// <summary>
        /// 超市密送
        /// </summary>
        public string CSMS
        {
            set { this.csms = value; }
            get { return this.csms; }
        }
        /// <summary>
        /// The timeout is stored without a unit or range check; a value such as "30" stays the text
        /// "30".
        /// </summary>
        private string ftimeout;

        /// <summary>
        /// 员工超时时间
        /// </summary>
        public string FTIMEOUT
        {
            set { this.ftimeout = value; }
            get { return this.ftimeout; }
        }
        #region 扩展属性
        /// <summary>
        /// MDATE is text, not a date type, so its format is whatever the setter supplies.
        /// </summary>
        private string mdate;

        /// <summary>
        /// MDATE
        /// </summary>
        public string MDATE
        {
            set { this.mdate = value; }
            get { return this.mdate; }
        }
        private string isRDel;

        /// <summary>
        /// 是否删除
        /// </summary>
        public string ISRDEL
        {
            set { this.isRDel = value; }
            get { return this.isRDel; }
        }
        #endregion 扩展属性

        /// <summary>
        /// 记录状态(Reg.RecordStatus)
        /// </summary>
        public string RecordStatus { get; set; }
        /// <summary>
        /// 记录只读(已删除)
        /// </summary>
        public bool ReadOnlyRecord { get; set; }
    }
}
