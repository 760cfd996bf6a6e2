/*
 * Assigns card types to branches identified by UFD. It pages through all cards or one UFD's cards,
 * adds chosen cards or every card to a set of UFDs, and deletes by id.
 */
using WelteLor.Common;
using WelteLor.DTO;
using WelteLor.DTO.Branch;
using System.Collections.Generic;

namespace WelteLor.BLL.Branch
{
    public interface IBranchCardBLL
    {
        IList<ILookupDTO> GetUFDs();
        IDataForPage<BranchCardDTO> GetCardList(int pageNum, int pageSize);
        IDataForPage<BranchCardDTO> GetCardUFDList(string ufd, int pageNum, int pageSize);
        bool Delete(string id);
        bool Add(List<string> ufds, List<string> cardIDs);
        bool AddAll(List<string> ufds);
    }
}
