/*
 * Write-only supplier list: the presenter pushes the whole list of supplier rows in one
 * assignment.
 */
using System.Collections.Generic;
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

        #endregion
    }
}
