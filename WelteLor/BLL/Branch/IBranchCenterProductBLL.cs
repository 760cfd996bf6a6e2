/*
 * Pages products by type and UFD and pushes some or all of them to branches. Unlike
 * IBranchProductBLL, its add methods take no UFD list, so no target UFDs are passed in. Edit sets
 * one store's limits of one product.
 */
using WelteLor.Common;
using WelteLor.DTO;
using WelteLor.DTO.Branch;
using System.Collections.Generic;

namespace WelteLor.BLL.Branch
{
    public interface IBranchCenterProductBLL
    {
        List<ILookupDTO> GetUFDs();
        List<ILookupDTO> GetCPTypes();
        IDataForPage<BranchCenterProductDTO> GetCPs(string typeID, string ufd, int pageNum, int pageSize);
        void AddSomeCpsToUFDs(List<string> cpIDs);
        void AddAllCpsToUFDs();
        bool Delete(string cpID);
        bool Edit(BranchCenterProductDTO dto);
    }
}
