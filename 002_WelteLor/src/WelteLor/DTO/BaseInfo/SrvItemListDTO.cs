/*
 * Carries one row of the service item list, with every column held as a string auto-property and
 * no validation or conversion. Even price, points and the deletion flag stay as text, so readers
 * must parse them and handle null, because nothing here sets a default.
 */
namespace WelteLor.DTO.BaseInfo
{
    /// <summary>
    /// 服务项目列表
    /// </summary>
    public class SrvItemListDTO
    {
        /// <summary>
        /// 编码
        /// </summary>
        public string BM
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
        /// 拼音
        /// </summary>
        public string FPY
        {
            get;
            set;
        }

        /// <summary>
        /// 类别 
        /// </summary>
        public string LB
        {
            get;
            set;
        }

        /// <summary>
        /// 附加F
        /// </summary>
        public string FJG
        {
            get;
            set;
        }

        /// <summary>
        /// 单价
        /// </summary>
        public string DZ
        {
            // Held as text, so the price's number format and culture depend entirely on whoever
            // fills the row.
            get;
            set;
        }

        /// <summary>
        /// 是否删除
        /// </summary>
        public string ISDEL
        {
            // A string rather than a bool, so this class imposes no fixed set of flag values;
            // callers must agree on what marks a row as deleted.
            get;
            set;
        }

        /// <summary>
        /// ID
        /// </summary>
        public string ID
        {
            get;
            set;
        }

        /// <summary>
        /// 积分
        /// </summary>
        public string JF
        {
            get;
            set;
        }

        /// <summary>
        /// 调价原因
        /// </summary>
        public string DSM
        {
            get;
            set;
        }

        /// <summary>
        /// F特码
        /// </summary>
        public string FTM
        {
            get;
            set;
        }
    }
}
