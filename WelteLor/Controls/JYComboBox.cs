/*
 * A ComboBox with the members the forms use beyond the stock ones. Custom and SetGeneral bind the
 * display and value members; SelectedItems lists the selected item (a combo has at most one). The
 * search members only keep their value.
 */
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace WelteLor.Controls
{
    /// <summary>
    /// 下拉框JYComboBox
    /// </summary>
    public class JYComboBox : ComboBox
    {
        /// <summary>
        /// 停靠样式
        /// </summary>
        public JYControlSytle.StyleMode DockMode { get; set; }

        /// <summary>
        /// 滚动显示宽度
        /// </summary>
        public int MarqueeViewWidth { get; set; }

        /// <summary>
        /// 搜索时显示的列
        /// </summary>
        public IList<JYControlSytle.JYTableView> SearchColumns { get; set; }

        /// <summary>
        /// 搜索数据
        /// </summary>
        public IList<WelteLor.DTO.ILookupDTO> SearchDatas { get; set; }

        /// <summary>
        /// 搜索字段
        /// </summary>
        public IList<string> SearchNameField { get; set; }

        /// <summary>
        /// 当前选中项列表,未选中时为空列表
        /// </summary>
        public IList SelectedItems
        {
            get
            {
                ArrayList list = new ArrayList();
                if (this.SelectedItem != null)
                {
                    list.Add(this.SelectedItem);
                }
                return list;
            }
        }

        /// <summary>
        /// 绑定自定义数据源
        /// </summary>
        /// <param name="dataSource">数据源</param>
        /// <param name="strDisplayMember">显示字段</param>
        /// <param name="strValueMember">值字段</param>
        /// <param name="strDefaultText">无数据时显示的文本</param>
        public void Custom(IList dataSource, string strDisplayMember, string strValueMember, string strDefaultText)
        {
            this.DataSource = null;
            this.DisplayMember = strDisplayMember;
            this.ValueMember = strValueMember;
            this.DataSource = dataSource;
            if (dataSource == null || dataSource.Count == 0)
            {
                this.Text = strDefaultText;
            }
        }

        /// <summary>
        /// 按值对象(Value/Text)显示已绑定的数据源
        /// </summary>
        public void SetGeneral<T>()
        {
            this.DisplayMember = "Text";
            this.ValueMember = "Value";
        }
    }
}
