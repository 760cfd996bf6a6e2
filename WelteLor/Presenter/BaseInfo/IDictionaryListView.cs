/*
 * Write-only dictionary list screen: the presenter supplies the dictionary type choices and the
 * dictionary rows to show.
 */
using System.Collections.Generic;
using WelteLor.Common;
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
        /// <summary>
        /// 当前页(行与页数)
        /// </summary>
        IDataForPage<DictionaryListDTO> DataSource { set; }

        /// <summary>
        /// 删除成功
        /// </summary>
        void DeleteSuccess();
        /// <summary>
        /// 还原成功
        /// </summary>
        void UnDeleteSuccess();

        #endregion

        #region 输入
        /// <summary>
        /// 查询关键字(名称)
        /// </summary>
        string KeyWord { get; }
        int PageNum { get; }
        int PageSize { get; }

        #endregion
    }
}
