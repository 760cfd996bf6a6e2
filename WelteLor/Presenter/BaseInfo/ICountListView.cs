/*
 * List of count items for one card type: the presenter reads CardTypeID and pushes the matching
 * rows.
 */
using System.Collections.Generic;
using WelteLor.DTO;
using WelteLor.DTO.BaseInfo;

namespace WelteLor.Presenter.BaseInfo
{
    /// <summary>
    /// 次项目列表界面
    /// </summary>
    public interface ICountListView
    {
        #region 输出

        string CardTypeID { get; }
        List<CountListDTO> Counts { set; }

        #endregion
    }
}
