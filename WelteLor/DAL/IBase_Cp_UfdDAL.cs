/*
 * Per-UFD product rows. It clears invalid data, copies chosen or all products into UFDs, loads and
 * updates one row, clears stock for a UFD, and reads or writes a product's inventory limits.
 */
using WelteLor.Common;
using WelteLor.DTO.Branch;
using System;
using System.Collections.Generic;

namespace WelteLor.DAL
{
    public interface IBase_Cp_UfdDAL : IDeleteEnable
    {
        void DeleteInvalidData();

        void AddSomeCpsToUFDs(List<string> cpIDs, List<string> ufds);

        void AddAllCpsToUFDs(List<string> ufds);

        BranchProductSetDTO GetProInfo(string id);
        
        bool Update(BranchProductSetDTO dto);

        bool StockClear(string ufd);

        /// <summary>
        /// Inventory limits travel as strings: this returns a pair for the product in that UFD, and
        /// UpdatInventory takes max before min.
        /// </summary>
        Tuple<string,string> GetInventroyInfo(string proID,string ufd);

        bool UpdatInventory(string max,string min, string proID, string ufd);
    }
}
