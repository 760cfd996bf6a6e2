/*
 * Write-only promotion list: the presenter pushes the promotion rows to show.
 */
using System.Collections.Generic;
using WelteLor.DTO;
using WelteLor.DTO.BaseInfo;

namespace WelteLor.Presenter.BaseInfo
{
    public interface IPromotionListView
    {
        #region 输出

        IList<PromotionListDTO> Promotions { set; }

        #endregion
    }
}
