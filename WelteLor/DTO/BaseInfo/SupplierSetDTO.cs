/*
 * Holds one supplier's identity, contact, bank and address details as plain strings, with no
 * behaviour beyond getting and setting them.
 */
namespace WelteLor.DTO.BaseInfo
{
    /// <summary>
    /// Every property passes its value straight to its backing field with no validation, trimming
    /// or defaults, so empty strings are kept exactly as given.
    /// </summary>
    public class SupplierSetDTO
    {
        /// <summary>
        /// All fields start as null, and nothing in the class fills them, so unset properties read
        /// as null.
        /// </summary>
        private string id;
        private string supplierName;
        private string phone;
        private string bankNo;
        private string userName;
        private string faxNo;
        private string email;
        private string addr;
        private string des;

        /// <summary>
        /// 供应商ID
        /// </summary>
        public string ID
        {
            // ID is a string, the same type AddWithID returns for a newly inserted row, so that
            // value can be stored without conversion.
            get { return id; }
            set { id = value; }
        }
        /// <summary>
        /// 供应商名称
        /// </summary>
        public string SupplierName
        {
            get { return supplierName; }
            set { supplierName = value; }
        }
        /// <summary>
        /// 供应商电话
        /// </summary>
        public string Phone
        {
            get { return phone; }
            set { phone = value; }
        }
        /// <summary>
        /// 供应商银行
        /// </summary>
        public string BankNo
        {
            get { return bankNo; }
            set { bankNo = value; }
        }
        /// <summary>
        /// 联系人
        /// </summary>
        public string UserName
        {
            get { return userName; }
            set { userName = value; }
        }
        /// <summary>
        /// 供应商传真
        /// </summary>
        public string FaxNo
        {
            get { return faxNo; }
            set { faxNo = value; }

        }
        /// <summary>
        /// 供应商邮箱
        /// </summary>
        public string Email
        {
            get { return email; }
            set { email = value; }
        }
        /// <summary>
        /// 供应商地址
        /// </summary>
        public string Addr
        {
            get { return addr; }
            set { addr = value; }
        }
        /// <summary>
        /// 供应商备注
        /// </summary>
        public string Des
        {
            get { return des; }
            set { des = value; }
        }

        /// <summary>
        /// 供应商编码(新增时生成)
        /// </summary>
        public string Code { get; set; }
        /// <summary>
        /// 供应商名称(Base_Cj.Name，同 SupplierName)
        /// </summary>
        public string Name
        {
            get { return supplierName; }
            set { supplierName = value; }
        }
        /// <summary>
        /// 电话(Base_Cj.Tel，同 Phone)
        /// </summary>
        public string Tel
        {
            get { return phone; }
            set { phone = value; }
        }
        /// <summary>
        /// 地址(Base_Cj.Address，同 Addr)
        /// </summary>
        public string Address
        {
            get { return addr; }
            set { addr = value; }
        }
        /// <summary>
        /// 备注(Base_Cj.Remark，同 Des)
        /// </summary>
        public string Remark
        {
            get { return des; }
            set { des = value; }
        }
        /// <summary>
        /// 维护时间
        /// </summary>
        public System.DateTime ModifyDate { get; set; }
        /// <summary>
        /// 维护人
        /// </summary>
        public string Operator { get; set; }
    }




}
