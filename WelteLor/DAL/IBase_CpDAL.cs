/*
 * Product persistence. It pages products and per-UFD products for branches, generates product
 * codes, and loads, adds and updates one product. It also serves the list screen and Excel export
 * through ProductListQryArg, and counts inventory reminders.
 */
using WelteLor.Common;
using WelteLor.DTO.BaseInfo;
using WelteLor.DTO.Branch;
using System.Data;

namespace WelteLor.DAL
{
    public interface IBase_CpDAL : ILogicDelEnable
    {
        //获取门店中心库产品
        IDataForPage<BranchCenterProductDTO> GetCPsForBranch(string LBID, int pageNum, int pageSize);

        //获取门店UFD库产品
        IDataForPage<BranchCenterProductDTO> GetUFDCPsForBranch(string LBID, string ufd, int pageNum, int pageSize);
        IDataForPage<BranchCenterProductDTO> GetCenterCPsForBranch(string LBID, string ufd, int pageNum, int pageSize);

        //获取自动产品编号
        string GetBMAuto();
        
        /// <summary>
        /// Loads one product's full editable data by its id.
        /// </summary>
        ProductItemDTO GetProInfoByID(string id);

        // -1 重复  0 不重复
        int IsNameOrCodeNonRepeat(string code, string name, string id = "");

        /// <summary>
        /// Add returns a string rather than a bool.
        /// </summary>
        string Add(ProductItemDTO dto);

        //更新三方产品
        bool Update(ProductItemDTO dto);

        IDataForPage<ProductListDTO> GetCPsForList(ProductListQryArg qryArg, int pageNum, int pageSize);

        DataTable GetCPsForExcel(ProductListQryArg qryArg);

        /// <summary>
        /// Returns an int; the BLL reminder methods expose such counts as strings.
        /// </summary>
        int GetRemindCountInventory();

        /// <summary>
        /// 库存预警:库存低于下限的产品
        /// </summary>
        DataTable GetRemindListInventory();
    }
}
