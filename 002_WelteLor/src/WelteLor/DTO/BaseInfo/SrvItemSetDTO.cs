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
    }
}
