/*
 * Write-only supplier list: the presenter pushes the whole list of supplier rows in one
 * assignment.
 */
using System.Collections.Generic;
using WelteLor.Common;
using WelteLor.DTO;
using WelteLor.DTO.BaseInfo;

namespace WelteLor.Presenter.BaseInfo
{
    /// <summary>
    /// 供应商列表界面
    /// </summary>
    public interface ISupplierListView
    {
        #region 输出

        List<SupplierListDTO> Dtos { set; }
        /// <summary>
        /// 当前页(行与页数)
        /// </summary>
        IDataForPage<SupplierListDTO> SuppList { set; }

        #endregion

        #region 输入
        /// <summary>
        /// 查询关键字(编码、名称、联系人或电话)
        /// </summary>
        string KeyWord { get; }
        int PageNum { get; }
        int PageSize { get; }

        #endregion
    }
}
