/*
 * Screen contract for the membership card type list: the presenter fills CardLBs, the query types
 * and one page of results, and reads the filter, show-deleted flag and page size.
 */
using System.Collections.Generic;
using WelteLor.DTO;
using WelteLor.Common;
using WelteLor.DTO.BaseInfo;

namespace WelteLor.Presenter.BaseInfo
{
    /// <summary>
    /// 会籍卡类型列表界面
    /// </summary>
    public interface ICardTypeListView
    {
        #region 输出

        IList<ILookupDTO> CardLBs { set; }
        IList<ILookupDTO> QryTypes { set; }
        IDataForPage<CardTypeListDTO> Cards { set; }

        #endregion

        #region 输入

        bool ShowDel { get; }
        string SelectedQryType { get; }
        string SelectedValue { get; }
        int PageSize { get; }

        #endregion
    }
}
