using System.Collections.Generic;
using System.Collections;
namespace WelteLor.DTO
{
    /// <summary>
    /// 值对象
    /// </summary>
    public interface ILookupDTO
    {
        /// <summary>
        /// 值
        /// </summary>
        string Value { get; }
        /// <summary>
        /// 文本
        /// </summary>
        string Text { get; set; }
        /// <summary>
        /// 数据
        /// </summary>
        Hashtable Data { get; set; }
        /// <summary>
        /// 儿子
        /// </summary>
        IList<ILookupDTO> Childrens { get; set; }
        /// <summary>
        /// 编号(同 Value)
        /// </summary>
        string ID { get; set; }
    }
}
