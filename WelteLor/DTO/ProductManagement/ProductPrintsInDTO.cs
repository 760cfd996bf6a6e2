/*
 * Holds the data for printing three kinds of stock document: goods received, goods issued and
 * transfers. An abstract base class carries the shared header fields, and each subclass adds its
 * own extra fields, its own nested line-item type and a list of those lines. Every value is a
 * plain string that is stored and returned unchanged, so any formatting or arithmetic must be done
 * before the object is filled. Nothing here checks, converts or calculates.
 */
using System;
using System.Collections.Generic;

namespace WelteLor.DTO.ProductManagement
{
    /// <summary>
    /// The class is abstract, so only the three document subclasses can be created. Each header
    /// field starts as null and accepts any string, including null or empty, with no validation.
    /// </summary>
    public abstract class ProductPrintsBaseDTO
    {
        #region 属性
        string dno;
        public string DNO
        {
            get { return dno; }
            set { dno = value; }
        }
        string branch;
        public string Branch
        {
            get { return branch; }
            set { branch = value; }
        }
        string id;
        public string ID
        {
            get { return id; }
            set { id = value; }
        }
        string optMan;
        public string OptMan
        {
            get { return optMan; }
            set { optMan = value; }
        }
        string checkOptMan;
        public string CheckOptMan
        {
            get { return checkOptMan; }
            set { checkOptMan = value; }
        }
        string printTime;
        public string PrintTime
        {
            get { return printTime; }
            set { printTime = value; }
        }
        string checkStatus;
        public string CheckStatus
        {
            get { return checkStatus; }
            set { checkStatus = value; }
        }
        string repertoryName;
        public string RepertoryName
        {
            get { return repertoryName; }
            set { repertoryName = value; }
        }
        string optTime;
        public string OptTime
        {
            get { return optTime; }
            set { optTime = value; }
        }
        string des;
        public string Des
        {
            get { return des; }
            set { des = value; }
        }
        #endregion
    }
    /// <summary>
    /// Adds OptType and a list of lines of its own nested Items type to the shared header.
    /// </summary>
    public class ProductPrintsInDTO : ProductPrintsBaseDTO
    {
        #region 属性
        string optType;
        public string OptType
        {
            get { return optType; }
            set { optType = value; }
        }
        /// <summary>
        /// The list starts empty rather than null, so a new object can take lines straight away.
        /// The setter replaces it with whatever is passed, including null, and doing so makes
        /// Details return null.
        /// </summary>
        IList<Items> _details = new List<Items>();
        public IList<Items> Details
        {
            get { return _details; }
            set { _details = value; }
        }
        #endregion

        /// <summary>
        /// Each document class nests its own Items type with the same five common properties. They
        /// are separate types, so a line from one document must be copied field by field to go into
        /// another document's list. Only this one has Supplier.
        /// </summary>
        #region 标签打印(Jxc_DanDAL)
        /// <summary>
        /// 标签项(jxc_dan_fldal)
        /// </summary>
        public List<ProductPrintsInDetailDTO> details { get; set; } = new List<ProductPrintsInDetailDTO>();
        /// <summary>
        /// 单据明细(jxc_dan_fsd)
        /// </summary>
        public List<ProductPrintsDetailDTO> mingxi { get; set; } = new List<ProductPrintsDetailDTO>();
        public DateTime date { get; set; }
        public string code { get; set; }
        public string typecode { get; set; }
        public string typename { get; set; }
        public string cusno { get; set; }
        public string stylno { get; set; }
        public string stylname { get; set; }
        public string packqty { get; set; }
        public string packunit { get; set; }
        public string deliverqty { get; set; }
        public string deliverunit { get; set; }
        public string cplotno { get; set; }
        public string userid { get; set; }
        public DateTime? packdate { get; set; }
        public string name { get; set; }
        public string coname { get; set; }
        public string qrcode { get; set; }
        public string stylmark { get; set; }
        #endregion

        public class Items
        {
            #region 属性
            string name;
            public string Name
            {
                get { return name; }
                set { name = value; }
            }
            string unit;
            public string Unit
            {
                get { return unit; }
                set { unit = value; }
            }
            /// <summary>
            /// Price, Count and Sum are independent strings, and Sum is never derived from the
            /// other two. For example, Price "2.50" with Count "4" prints whatever Sum was set to,
            /// not "10.00", unless the caller sets it.
            /// </summary>
            string price;
            public string Price
            {
                get { return price; }
                set { price = value; }
            }
            string count;
            public string Count
            {
                get { return count; }
                set { count = value; }
            }
            string sum;
            public string Sum
            {
                get { return sum; }
                set { sum = value; }
            }
            string supplier;
            public string Supplier
            {
                get { return supplier; }
                set { supplier = value; }
            }
            #endregion
        }
    }
    //出库
    public class ProductPrintsOutDTO : ProductPrintsBaseDTO
    {
        #region 属性
        string optType;
        public string OptType
        {
            get { return optType; }
            set { optType = value; }
        }
        /// <summary>
        /// Only the goods-issued document carries User, stored beside OptType with no link between
        /// the two.
        /// </summary>
        string user;
        public string User
        {
            get { return user; }
            set { user = value; }
        }

        /// <summary>
        /// Starts as an empty list, the same as the received document's, so a null check is only
        /// needed if a caller assigns null.
        /// </summary>
        IList<Items> _details = new List<Items>();
        public IList<Items> Details
        {
            get { return _details; }
            set { _details = value; }
        }
        #endregion

        #region 标签打印(Jxc_DanDAL)
        /// <summary>
        /// 标签项(jxc_dan_fl)
        /// </summary>
        public List<ProductPrintsDetailDTO> details { get; set; } = new List<ProductPrintsDetailDTO>();
        public string typename { get; set; }
        public string cusno { get; set; }
        public string stylno { get; set; }
        public string sizename { get; set; }
        public string stylname { get; set; }
        public string colorname { get; set; }
        public string cuscorname { get; set; }
        public string piece { get; set; }
        public string pack { get; set; }
        public string typepack { get; set; }
        public string typedeliver { get; set; }
        public string pasle { get; set; }
        public string cplotno { get; set; }
        public string cplotno1 { get; set; }
        public string userid { get; set; }
        public string packqty { get; set; }
        public string packunit { get; set; }
        public string deliverqty { get; set; }
        public string deliverunit { get; set; }
        public string style_no { get; set; }
        /// <summary>
        /// 各标签值，barcode1..7 取其中固定位置
        /// </summary>
        public List<string> barcode { get; set; } = new List<string>();
        public string barcode1 { get; set; }
        public string barcode2 { get; set; }
        public string barcode3 { get; set; }
        public string barcode4 { get; set; }
        public string barcode5 { get; set; }
        public string barcode6 { get; set; }
        public string barcode7 { get; set; }
        #endregion

        public class Items
        {
            #region 属性
            string name;
            public string Name
            {
                get { return name; }
                set { name = value; }
            }
            string unit;
            public string Unit
            {
                get { return unit; }
                set { unit = value; }
            }
            string price;
            public string Price
            {
                get { return price; }
                set { price = value; }
            }
            string count;
            public string Count
            {
                get { return count; }
                set { count = value; }
            }
            string sum;
            public string Sum
            {
                get { return sum; }
                set { sum = value; }
            }
            #endregion
        }
    }
    //调拨
    public class ProductPrintsAllocateDTO : ProductPrintsBaseDTO
    {
        #region 属性
        /// <summary>
        /// The transfer document has no OptType. AutoCheck and UseBreach are free strings; nothing
        /// restricts them to particular values.
        /// </summary>
        string autoCheck;
        public string AutoCheck
        {
            get { return autoCheck; }
            set { autoCheck = value; }
        }
        string useBreach;
        public string UseBreach
        {
            get { return useBreach; }
            set { useBreach = value; }
        }
        IList<Items> _details = new List<Items>();
        public IList<Items> Details
        {
            get { return _details; }
            set { _details = value; }
        }
        #endregion
        /// <summary>
        /// Same shape as the goods-issued lines, without Supplier, but still a distinct type that
        /// cannot be swapped with the other Items classes.
        /// </summary>
        #region 标签打印(Jxc_DanDAL)
        /// <summary>
        /// 货品标签项(jxc_dan_fl)
        /// </summary>
        public List<ProductPrintsDetailDTO> mingxi { get; set; } = new List<ProductPrintsDetailDTO>();
        public DateTime date { get; set; }
        public string typename { get; set; }
        public string typedeliver { get; set; }
        public string iso_code { get; set; }
        public string isoname { get; set; }
        public string isonameEn { get; set; }
        public string cplotno { get; set; }
        public string cplotno1 { get; set; }
        public string coulorCode { get; set; }
        public List<string> barcode { get; set; } = new List<string>();
        public string fl00 { get; set; }
        public string fl2 { get; set; }
        public string fl3 { get; set; }
        public string fl4 { get; set; }
        public string fl5 { get; set; }
        public string fl6 { get; set; }
        public string fl7 { get; set; }
        public string fl8 { get; set; }
        public string fl9 { get; set; }
        public string fl10 { get; set; }
        public string StartM { get; set; }
        public string StartDay { get; set; }
        public string EndtM { get; set; }
        public string EndDay { get; set; }
        #endregion

        public class Items
        {
            #region 属性
            string name;
            public string Name
            {
                get { return name; }
                set { name = value; }
            }
            string unit;
            public string Unit
            {
                get { return unit; }
                set { unit = value; }
            }
            string price;
            public string Price
            {
                get { return price; }
                set { price = value; }
            }
            string count;
            public string Count
            {
                get { return count; }
                set { count = value; }
            }
            string sum;
            public string Sum
            {
                get { return sum; }
                set { sum = value; }
            }
            #endregion
        }
    }

    /// <summary>
    /// 单据标签明细行
    /// </summary>
    public class ProductPrintsDetailDTO
    {
        public string px { get; set; }
        public string code { get; set; }
        public string fl_code { get; set; }
        public string typename { get; set; }
        public string tag_value { get; set; }
        public string memo { get; set; }
        public string note { get; set; }
        public string pcno { get; set; }
        public string zscheck { get; set; }
        public string wmcheck { get; set; }
    }

    /// <summary>
    /// 入库标签项
    /// </summary>
    public class ProductPrintsInDetailDTO
    {
        public string px { get; set; }
        public string memo { get; set; }
        public string typename { get; set; }
        public string tag_value { get; set; }
        public string fl_code { get; set; }
    }
}
