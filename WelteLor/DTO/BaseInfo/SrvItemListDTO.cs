/*
 * Carries one row of the service item list, with every column held as a string auto-property and
 * no validation or conversion. Even price, points and the deletion flag stay as text, so readers
 * must parse them and handle null, because nothing here sets a default.
 */
using System;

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

        #region 服务项目列表(Base_Fw)
        public int CashWay { get; set; }
        public decimal DJ { get; set; }
        public string LBID { get; set; }
        public string MC { get; set; }
        /// <summary>
        /// 类别名称(Base_SrvItem_Class.LBMC)
        /// </summary>
        public string SRVLBMC { get; set; }
        /// <summary>
        /// 单位名称(Base_Fw_DW.DW)
        /// </summary>
        public string DWMC { get; set; }
        public int HLJL { get; set; }
        public int XMJS { get; set; }
        public int CLJL { get; set; }
        public string FWSM { get; set; }
        public int YG { get; set; }
        public DateTime CREATE_TIME { get; set; }
        public string CREATE_BY { get; set; }
        public string ProfitSet { get; set; }
        public int EnableTicheng { get; set; }
        public int Scblx { get; set; }
        public decimal Scbmbl { get; set; }
        public int Yjblx { get; set; }
        public decimal Yjbmbl { get; set; }
        public string ekCode { get; set; }
        public int ExId { get; set; }
        public decimal DJ2 { get; set; }
        public int UseScope { get; set; }
        public string UpperClasCode { get; set; }
        public string SecondClasCode { get; set; }
        public string TypeClasCode { get; set; }
        #endregion
    }
}
