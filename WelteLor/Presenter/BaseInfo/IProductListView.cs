/*
 * Paged product list with a tree of LbsTree nodes. The presenter fills the tree, the query types
 * and one page, and reads the query type code, query value, show-deleted flag, selected node and
 * page size.
 */
using System.Collections.Generic;
using WelteLor.DTO;
using WelteLor.Common;
using WelteLor.DTO.BaseInfo;

namespace WelteLor.Presenter.BaseInfo
{
    /// <summary>
    /// 产品列表界面
    /// </summary>
    public interface IProductListView
    {
        #region 输出

        IList<ILookupDTO> LbsTree { set; }
        IList<ILookupDTO> QryType { set; }
        IDataForPage<ProductListDTO> Pros { set; }

        #endregion

        #region 输入

        string QryTypeCode { get; }
        string QryValue { get; }
        bool IsShowDel { get; }
        string SelectedLbID { get; }
        int PageSize { get; }         
        #endregion

    }
}
