/*
 * Write-only promotion list: the presenter pushes the promotion rows to show.
 */
using System.Collections.Generic;
using WelteLor.Common;
using WelteLor.DTO;
using WelteLor.DTO.BaseInfo;

namespace WelteLor.Presenter.BaseInfo
{
    public interface IPromotionListView
    {
        #region 输出

        IList<PromotionListDTO> Promotions { set; }
        /// <summary>
        /// 当前页(行与页数)
        /// </summary>
        IDataForPage<PromotionListDTO> DataSource { set; }
        #endregion

        #region 输入
        /// <summary>
        /// 查询关键字(方案名称)
        /// </summary>
        string KeyWord { get; }
        int PageNum { get; }
        int PageSize { get; }

        #endregion
    }
}
