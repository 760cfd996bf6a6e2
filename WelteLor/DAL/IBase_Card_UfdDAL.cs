/*
 * Links card types to UFDs. It pages one UFD's cards, adds chosen or all cards to UFDs, and
 * removes invalid links. Add and DeleteInvalidCard accept a transaction, but AddAll does not, so
 * AddAll cannot join one.
 */
using WelteLor.Common;
using WelteLor.DTO;
using WelteLor.DTO.Branch;
using WelteLor.Model;
using System.Collections.Generic;
using System.Data;

namespace WelteLor.DAL
{
    public interface IBase_Card_UfdDAL : IDeleteEnable, ITransEnable,IDALOpenConn
    {
        IDataForPage<Base_Card> GetCardsForBranch(string ufd, int pageNum, int pageSize);

        IDataForPage<BranchCardDTO> GetCardsOfUFD(string ufd, int pageNum, int pageSize);

        bool Add(List<string> ufds, List<string> cardIDs, IDbTransaction trans = null);

        bool AddAll(List<string> ufds);

        void DeleteInvalidCard(IDbTransaction trans = null);

        /// <summary>
        /// conn defaults to null; passing an open connection lets this read share it.
        /// </summary>
        IList<ILookupDTO> GetCarsForRegister(IDbConnection conn = null);
    }
}
