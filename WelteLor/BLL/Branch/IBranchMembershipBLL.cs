/*
 * Pages the memberships assigned to one UFD and copies chosen or all memberships to a set of UFDs.
 * The ufds argument comes first and thIDs second.
 */
using WelteLor.Common;
using WelteLor.DTO;
using WelteLor.DTO.Branch;
using System.Collections.Generic;

namespace WelteLor.BLL.Branch
{
    public interface IBranchMembershipBLL
    {
        IDataForPage<BranchMembershipDTO> GetMemberships(string ufd, int pageNum, int pageSize);
        IList<ILookupDTO> GetUFDs();
        bool Delete(string id);
        bool AddSomeToUFDs(List<string> ufds, List<string> thIDs);
        bool AddAllToUFDs(List<string> ufds);
    }
}
