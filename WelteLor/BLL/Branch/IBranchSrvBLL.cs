/*
 * Service-item version of branch assignment. It lists UFDs and types, pages services by type and
 * UFD, adds some or all to UFDs, and deletes by service id. Here srvIDs precedes ufds.
 */
using WelteLor.Common;
using WelteLor.DTO;
using WelteLor.DTO.Branch;
using System.Collections.Generic;

namespace WelteLor.BLL.Branch
{
    public interface IBranchSrvBLL
    {
        IList<ILookupDTO> GetUFDs();
        IList<ILookupDTO> GetTypes();
        void AddSomeToUFDs(List<string> srvIDs, List<string> ufds);
        void AddAllToUFDs(List<string> ufds);
        bool Delete(string srvID);
        IDataForPage<BranchSrvDTO> GetSrvs(string typeID, string ufd, int pageNum, int pageSize);
    }
}
