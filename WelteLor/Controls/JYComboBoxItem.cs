/*
 * A key/text pair for JYComboBox items. The forms bind ValueMember "FKey" and DisplayMember
 * "FValue", add NullItem as the empty first entry, and read FKey back from SelectedItem.
 */
namespace WelteLor.Controls
{
    /// <summary>
    /// 下拉框选项
    /// </summary>
    public class JYComboBoxItem
    {
        /// <summary>
        /// 空选项
        /// </summary>
        public static readonly JYComboBoxItem NullItem = new JYComboBoxItem(null, "");

        public JYComboBoxItem(string strKey, string strValue)
        {
            FKey = strKey;
            FValue = strValue;
        }

        /// <summary>
        /// 键
        /// </summary>
        public string FKey { get; set; }

        /// <summary>
        /// 显示文本
        /// </summary>
        public string FValue { get; set; }

        public override string ToString()
        {
            return FValue;
        }
    }
}
