/*
 * Donation list for one card: the presenter reads CardID and pushes the matching donation rows.
 */
using System.Collections.Generic;
using WelteLor.DTO;
using WelteLor.DTO.BaseInfo;

namespace WelteLor.Presenter.BaseInfo
{
    /// <summary>
    /// 赠送项目列表界面
    /// </summary>
    public interface IDonateListView
    {
        #region 输出

        string CardID { get; }
        IList<DonateListDTO> Donates { set; }

        #endregion
    }
}
