/*
 * Add/edit form for a dictionary entry: only the name is read-write, while ID and DictTypeID tell
 * the presenter which entry and type it is.
 */
using System.Collections.Generic;
using WelteLor.DTO;

namespace WelteLor.Presenter.BaseInfo
{
    /// <summary>
    /// 字典新增修改界面
    /// </summary>
    public interface IDictionarySetView
    {
        #region 输入

        string DictName { get; set; }

        #endregion

        #region 输出

        IList<ILookupDTO> DictTypes { set; }
        string ID { get; }
        string DictTypeID { get; }

        #endregion
    }
}
