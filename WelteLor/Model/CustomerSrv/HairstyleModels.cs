/*
 * The hairstyle list's query and answer (HairstyleListForm, HairstyleListPresenter.data_dnolist):
 * the query names a page and either a card number (all of its bills) or the query type with its
 * value and the period as the date pickers show it; the answer gives its status (OK with rows, NON
 * for none, ERR with a message), the page's rows, the number of rows in all and the page.
 */
namespace WelteLor.Model
{
    /// <summary>
    /// 查询结果状态
    /// </summary>
    public enum JY_RESULT
    {
        OK,
        NON,
        ERR
    }

    /// <summary>
    /// 发型档案单据查询
    /// </summary>
    public class CMd_HairstyleDnoList
    {
        /// <summary>
        /// 页码
        /// </summary>
        public int pagenum { get; set; }
        /// <summary>
        /// 会员卡号;不为空时只查该卡的单据
        /// </summary>
        public string cardno { get; set; }
        /// <summary>
        /// 查询类型(CARD_CODE 按卡号)
        /// </summary>
        public string qry_type { get; set; }
        public string qry_values { get; set; }
        public string begindate { get; set; }
        public string enddate { get; set; }
    }

    /// <summary>
    /// 查询结果
    /// </summary>
    public class CResultInfo
    {
        public JY_RESULT status { get; set; }
        public object result { get; set; }
        public int rowsscount { get; set; }
        public int pagenum { get; set; }
        public string message { get; set; }
    }
}
