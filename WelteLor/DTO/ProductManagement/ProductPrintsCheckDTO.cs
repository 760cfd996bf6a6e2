/*
 * Holds the per-item rows of a stock check printout. ProductPrintsCheckDTO adds a Details list of
 * Items to the members it inherits from ProductPrintsBaseDTO, and each Items entry carries a name,
 * a unit and two counts.
 */
using System.Collections.Generic;

namespace WelteLor.DTO.ProductManagement
{
    public class ProductPrintsCheckDTO : ProductPrintsBaseDTO
    {
        /// <summary>
        /// Starts null until a caller assigns a list.
        /// </summary>
        private IList<Items> _Details;
        public IList<Items> Details
        {
            get { return this._Details; }
            set { this._Details = value; }
        }

        #region 标签打印(Jxc_DanDAL)
        /// <summary>
        /// 包装方式规格(Jxc_SpmFlDAL)
        /// </summary>
        public List<ProductPrintsCheckDetailDTO> details { get; set; } = new List<ProductPrintsCheckDetailDTO>();
        public string cusid { get; set; }
        public string cusname { get; set; }
        public string customorname { get; set; }
        public string isoname { get; set; }
        public string gysno { get; set; }
        public string gylistno { get; set; }
        public string customorstandcode { get; set; }
        public string cusno { get; set; }
        public string spm { get; set; }
        public string spmno { get; set; }
        public string cusbarcode { get; set; }
        /// <summary>
        /// 产品图片地址
        /// </summary>
        public string ftp { get; set; }
        /// <summary>
        /// 外箱唛头图片地址
        /// </summary>
        public string mtp { get; set; }
        #endregion

        public class Items
        {
            private string _Name;
            private string _Unit;
            /// <summary>
            /// Both counts are plain strings, so they print exactly as set; nothing here parses or
            /// compares them.
            /// </summary>
            private string _OldCount;
            private string _CheckCount;
            public string Name
            {
                get { return this._Name; }
                set { this._Name = value; }
            }

            public string Unit
            {
                get { return this._Unit; }
                set { this._Unit = value; }
            }

            public string OldCount
            {
                get { return this._OldCount; }
                set { this._OldCount = value; }
            }

            public string CheckCount
            {
                get { return this._CheckCount; }
                set { this._CheckCount = value; }
            }
        }
    }

    /// <summary>
    /// 包装方式规格行
    /// </summary>
    public class ProductPrintsCheckDetailDTO
    {
        public string spm { get; set; }
        public string fl_code { get; set; }
        public string typename { get; set; }
        public string tag_value { get; set; }
        public string memo { get; set; }
    }
}
