/*
 * Pairs a value with display text for drop-down and similar lists, optionally carrying a Hashtable
 * of bound data and a list of child entries. Text and Value (also readable as ID) come from a
 * constructor or from the ID and Text setters; Data and Childrens can be replaced as well. Creator
 * builds one from a data row whose first column is the value and second the text.
 */
using System.Collections.Generic;
using System;
using System.Collections;
using System.Data;

namespace WelteLor.DTO
{
    /// <summary>
    /// UI查找实现类
    /// </summary>
    public class LookupDTO : ILookupDTO
    {
        private string m_value = string.Empty;
        private string m_text = string.Empty;
        /// <summary>
        /// Starts as an empty table, but the two-argument constructor sets it to null, so callers
        /// must check Data before use.
        /// </summary>
        private Hashtable m_data = new Hashtable();
        /// <summary>
        /// Empty by default; only the four-argument constructor or the setter can replace it, and
        /// either can set it to null.
        /// </summary>
        private IList<ILookupDTO> m_childrens = new List<ILookupDTO>();

        /// <summary>
        /// 空项，由 ID 和 Text 赋值
        /// </summary>
        public LookupDTO()
        {
        }

        /// <summary>
        /// UI查找LookupDTO的初始化，专门解决下拉框等控件的值对应问题
        /// </summary>
        /// <param name="value">控件值</param>
        /// <param name="text">控件Text</param>
        public LookupDTO(string value, string text)
        {
            this.m_value = value;
            this.m_text = text;
            this.m_data = null;
        }

        /// <summary>
        /// UI查找LookupDTO的初始化,专门解决下拉框等控件的值对应问题,注：data必须为系统定义的实体对象，不是为自定义的
        /// </summary>
        /// <param name="value">数据绑定的值</param>
        /// <param name="text">数据绑定的文本值</param>
        /// <param name="ht">数据绑定对象</param>
        public LookupDTO(string value, string text, Hashtable ht)
        {
            this.m_value = value;
            this.m_text = text;
            // Keeps the caller's table itself, so later changes to that table show through Data.
            this.m_data = ht;
        }

        /// <summary>
        /// UI查找LookupDTO的初始化,专门解决下拉框等控件的值对应问题,注：data必须为系统定义的实体对象，不是为自定义的
        /// </summary>
        /// <param name="value">数据绑定的值</param>
        /// <param name="text">数据绑定的文本值</param>
        /// <param name="data">数据绑定对象</param>
        /// <param name="childrens">数据绑定子点</param>
        public LookupDTO(string value, string text, Hashtable data,IList<ILookupDTO> childrens)
        {
            this.m_value = value;
            this.m_text = text;
            this.m_data = data;
            this.m_childrens = childrens;
        }

     

        /// <summary>
        /// 控件文本属性
        /// </summary>
        public string Text
        {
            get { return m_text; }
            set { m_text = value ?? string.Empty; }
        }

        /// <summary>
        /// 控件值属性
        /// </summary>
        public string Value
        {
            get { return m_value; }
        }

        /// <summary>
        /// 控件数据绑定对象
        /// </summary>
        public Hashtable Data
        {
            get { return m_data; }
            set { this.m_data = value; }
        }

        /// <summary>
        /// 子节点属性
        /// </summary>
        public IList<ILookupDTO> Childrens
        {
            get { return m_childrens; }
            set { this.m_childrens = value; }
        }

        /// <summary>
        /// 获取文本值
        /// </summary>
        /// <returns>返回内部处理文本值</returns>
        public override string ToString()
        {
            // Windows Forms lists that show items through ToString display the text, not the
            // value.
            return this.m_text;
        }

        /// <summary>
        /// 编号，与 Value 相同
        /// </summary>
        public string ID
        {
            get { return m_value; }
            set { m_value = value ?? string.Empty; }
        }

        /// <summary>
        /// 由数据行建立：第一列为值，第二列为文本
        /// </summary>
        public static readonly Func<DataRow, ILookupDTO> Creator =
            row => new LookupDTO(Convert.ToString(row[0]), Convert.ToString(row[1]));
    }
}
