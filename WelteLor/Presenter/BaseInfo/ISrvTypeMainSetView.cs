/*
 * Form for a top-level category node: only the name is editable, and the presenter reads TypeCode
 * and ID.
 */
using System;
using WelteLor.DTO;

namespace WelteLor.Presenter.BaseInfo
{
    /// <summary>
    ///  商品分类主节点设置界面
    /// </summary>
    public interface ISrvTypeMainSetView
    {
        #region 输入

        string LbName { get; set; }
        
        #endregion

        #region 输出

        string TypeCode { get; }
        string ID { get; }

        #endregion
    }
}
