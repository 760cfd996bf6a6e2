/*
 * Holds the data for printing three kinds of stock document: goods received, goods issued and
 * transfers. An abstract base class carries the shared header fields, and each subclass adds its
 * own extra fields, its own nested line-item type and a list of those lines. Every value is a
 * plain string that is stored and returned unchanged, so any formatting or arithmetic must be done
 * before the object is filled. Nothing here checks, converts or calculates.
 */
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
        IList<Items> details = new List<Items>();
        public IList<Items> Details
        {
            get { return details; }
            set { details = value; }
        }
        #endregion

        /// <summary>
        /// Each document class nests its own Items type with the same five common properties. They
        /// are separate types, so a line from one document must be copied field by field to go into
        /// another document's list. Only this one has Supplier.
        /// </summary>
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
        IList<Items> details = new List<Items>();
        public IList<Items> Details
        {
            get { return details; }
            set { details = value; }
        }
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
        IList<Items> details = new List<Items>();
        public IList<Items> Details
        {
            get { return details; }
            set { details = value; }
        }
        #endregion
        /// <summary>
        /// Same shape as the goods-issued lines, without Supplier, but still a distinct type that
        /// cannot be swapped with the other Items classes.
        /// </summary>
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
}
