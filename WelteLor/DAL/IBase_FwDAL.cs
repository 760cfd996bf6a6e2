/*
 * Service-item persistence with the same shape as IBase_CpDAL. It pages services and per-UFD
 * services for branches, and serves the list screen and Excel export through SrvItemListQryArg.
 */
using WelteLor.Common;
using WelteLor.DTO.BaseInfo;
using WelteLor.DTO.Branch;
using System.Data;

namespace WelteLor.DAL
{
    public interface IBase_FwDAL : ILogicDelEnable
    {
        IDataForPage<BranchSrvDTO> GetSrvsForBranch(string LBID, int pageNum, int pageSize);
        IDataForPage<BranchSrvDTO> GetUFDSrvsForBranch(string LBID, string ufd, int pageNum, int pageSize);
        IDataForPage<SrvItemListDTO> GetSrvsForList(SrvItemListQryArg qryArg, int pageNum, int pageSize);
        DataTable GetSrvForExcel(SrvItemListQryArg qryArg);
        string GetBMAuto();
        SrvItemSetDTO GetInfo(string id);
        /// <summary>
        /// As in IBase_CpDAL, the repeat check returns an int code and Add returns a string; id is
        /// optional here too.
        /// </summary>
        int IsNameOrCodeNonRepeat(string code, string name, string id = "");
        string Add(SrvItemSetDTO dto);
        bool Update(SrvItemSetDTO dto);
        //折扣、积分标记与图片(DZ, JF, PIC)
        bool UpdateSetExtra(SrvItemSetDTO dto);
        void ReadSetExtra(SrvItemSetDTO dto);
    }
}
