/*
 * Paged service item list shaped like the product list: the presenter pushes the tree, the query
 * types and one page, and reads the query code, query value, show-deleted flag, selected node and
 * page size.
 */
using System.Collections.Generic;
using WelteLor.DTO;
using WelteLor.Common;
using WelteLor.DTO.BaseInfo;

namespace WelteLor.Presenter.BaseInfo
{
    /// <summary>
    /// 服务项目表界面
    /// </summary>
    public interface ISrvItemListView
    {
        #region 输出

        IList<ILookupDTO> LbsTree { set; }
        IList<ILookupDTO> QryType { set; }
        IDataForPage<SrvItemListDTO> Srvs { set; }      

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
