/*
 * Carries one supplier row for the supplier list, with its contact, bank and maintenance fields
 * held as string auto-properties. No field is validated or converted, so each stays null until it
 * is assigned and keeps whatever text the source supplies.
 */
namespace WelteLor.DTO.BaseInfo
{
    /// <summary>
    /// 供应商列表
    /// </summary>
    public class SupplierListDTO
    {
        /// <summary>
        /// ID
        /// </summary>
        public string ID
        {
            get;
            set;
        }

        /// <summary>
        /// 名称
        /// </summary>
        public string NAME
        {
            get;
            set;
        }

        /// <summary>
        /// 联系人
        /// </summary>
        public string LXMAN
        {
            get;
            set;
        }

        /// <summary>
        /// 电话
        /// </summary>
        public string TEL
        {
            get;
            set;
        }

        /// <summary>
        /// 传真
        /// </summary>
        public string FAXNO
        {
            get;
            set;
        }

        /// <summary>
        /// 邮箱
        /// </summary>
        public string EMAIL
        {
            get;
            set;
        }

        /// <summary>
        /// 地址
        /// </summary>
        public string ADDR
        {
            get;
            set;
        }

        /// <summary>
        /// 开户帐号
        /// </summary>
        public string BANKNO
        {
            // Stored as text, so leading zeros in an account number are kept.
            get;
            set;
        }

        /// <summary>
        /// 储蓄所
        /// </summary>
        public string CSM
        {
            get;
            set;
        }

        /// <summary>
        /// 维护日期
        /// </summary>
        public string MDATE
        {
            // A string rather than a DateTime, so its format is whatever the filler writes, and
            // comparing two values as strings follows text order, not date order.
            get;
            set;
        }

        /// <summary>
        /// 编码
        /// </summary>
        public string CODE
        {
            get;
            set;
        }
    }
}
