/*
 * One entry of a query-type combo (MembershipListForm): the text shown, the value the query uses
 * (null for "all") and the value saved with the query. Bound through JYComboBox.Custom by the
 * property names rText and value.
 */
namespace QualeTra.Forms
{
    /// <summary>
    /// 下拉框选项
    /// </summary>
    public class ComboTransferInfo
    {
        /// <summary>
        /// 显示文本
        /// </summary>
        public string rText { get; set; }

        /// <summary>
        /// 查询值
        /// </summary>
        public string value { get; set; }

        /// <summary>
        /// 保存值
        /// </summary>
        public string saveValue { get; set; }
    }
}
