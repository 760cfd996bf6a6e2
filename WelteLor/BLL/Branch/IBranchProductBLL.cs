/*
 * Same product-to-branch shape as IBranchCenterProductBLL, except that both add methods take the
 * target UFD list explicitly. Delete removes by product id.
 */
using WelteLor.Common;
using WelteLor.DTO;
using WelteLor.DTO.Branch;
using System.Collections.Generic;

namespace WelteLor.BLL.Branch
{
    public interface IBranchProductBLL
    {
        List<ILookupDTO> GetUFDs();
        List<ILookupDTO> GetCPTypes();
        IDataForPage<BranchCenterProductDTO> GetCPs(string typeID, string ufd, int pageNum, int pageSize);
        void AddSomeCpsToUFDs(List<string> cpIDs, List<string> ufds);
        void AddAllCpsToUFDs(List<string> ufds);
        bool Delete(string cpID);
    }
}
