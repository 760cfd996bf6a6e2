/*
 * Holds the editable settings of one service item: code, name, pinyin, price, description,
 * category, discount and point flags, and a picture. Everything except the picture is a string, so
 * the price and both flags are stored as text, and any conversion is left to the code that fills
 * or reads this object.
 */
namespace WelteLor.DTO.BaseInfo
{
    /// <summary>
    /// 服务项目设置
    /// </summary>
    public class SrvItemSetDTO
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
        /// 编码
        /// </summary>
        public string BM
        {
            get;
            set;
        }

        /// <summary>
        /// 项目名称
        /// </summary>
        public string SrvName
        {
            get;
            set;
        }

        /// <summary>
        /// 拼音码
        /// </summary>
        public string PinYin
        {
            get;
            set;
        }

        /// <summary>
        /// 收费金额
        /// </summary>
        public string Price
        {
            get;
            set;
        }

        /// <summary>
        /// 说明
        /// </summary>
        public string Des
        {
            get;
            set;
        }

        /// <summary>
        /// 项目类别编码
        /// </summary>
        public string TypeID
        {
            get;
            set;
        }

        /// <summary>
        /// 折扣
        /// </summary>
        public string IsDiscount
        {
            get;
            set;
        }

        public string IsPoint
        {
            get;
            set;
        }

        /// <summary>
        /// 服务项目图片
        /// </summary>
        public System.Drawing.Image Picture
        {
            // Defaults to null until it is set. This class never disposes the image, so its
            // lifetime stays with whoever created it.
            get;
            set;
        }

        #region 服务项目(Base_Fw)
        public string LBID { get; set; }
        public string CODE { get; set; }
        public string MC { get; set; }
        public string FIRSTLTR { get; set; }
        public decimal DJ { get; set; }
        public string DW { get; set; }
        public int HLJL { get; set; }
        public int XMJS { get; set; }
        public int CLJL { get; set; }
        public string FWSM { get; set; }
        public string XMBZ { get; set; }
        public int YG { get; set; }
        public string ProfitSet { get; set; }
        public int CashWay { get; set; }
        public int Scblx { get; set; }
        public decimal Scbmbl { get; set; }
        public int Yjblx { get; set; }
        public decimal Yjbmbl { get; set; }
        public int EnableTicheng { get; set; } = 1;
        public int IsOffline { get; set; } = 1;
        public int UseScope { get; set; }
        public string UpperClasCode { get; set; }
        public string SecondClasCode { get; set; }
        public string TypeClasCode { get; set; }
        public string ekCode { get; set; }
        public int ExId { get; set; }
        /// <summary>
        /// 已下架(逻辑删除)
        /// </summary>
        public bool DOWNFLAG { get; set; }
        #endregion
    }
}
