/*
 * Support types named by the forms' designer code: the style mode that several controls take in
 * DockMode, and the column description that JYComboBox.SearchColumns holds.
 */
namespace WelteLor.Controls
{
    /// <summary>
    /// 控件样式
    /// </summary>
    public static class JYControlSytle
    {
        /// <summary>
        /// 控件停靠样式
        /// </summary>
        public enum StyleMode
        {
            Main,
            Selected
        }

        /// <summary>
        /// 下拉搜索时显示的列
        /// </summary>
        public class JYTableView
        {
        }
    }
}
