/*
 * An item of a JYCheckedListBox: its text, the object it stands for (Tag) and whether it is
 * ticked, which the list box keeps in step with its check box.
 */
namespace WelteLor.Controls
{
    /// <summary>
    /// 复选列表选项
    /// </summary>
    public class JYCheckedItem
    {
        public JYCheckedItem(string strText, object tag)
        {
            Text = strText;
            Tag = tag;
        }

        /// <summary>
        /// 显示文本
        /// </summary>
        public string Text { get; set; }

        /// <summary>
        /// 对应的对象
        /// </summary>
        public object Tag { get; set; }

        /// <summary>
        /// 是否选中
        /// </summary>
        public bool Checked { get; set; }

        public override string ToString()
        {
            return Text;
        }
    }
}
