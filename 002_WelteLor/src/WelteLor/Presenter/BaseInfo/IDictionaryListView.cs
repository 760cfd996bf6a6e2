/*
 * Write-only dictionary list screen: the presenter supplies the dictionary type choices and the
 * dictionary rows to show.
 */
using System.Collections.Generic;
using WelteLor.DTO;
using WelteLor.DTO.BaseInfo;

namespace WelteLor.Presenter.BaseInfo
{
    /// <summary>
    /// 字典列表界面
    /// </summary>
    public interface IDictionaryListView
    {
        #region 输出

        IList<ILookupDTO> DictTypes { set; }
        List<DictionaryListDTO> Dicts { set; }

        #endregion
    }
}
