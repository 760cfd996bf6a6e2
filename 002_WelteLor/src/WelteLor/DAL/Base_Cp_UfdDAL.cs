using WelteLor.Common;
using WelteLor.DTO.Branch;
using System;
using System.Collections.Generic;
namespace WelteLor.DAL{public class Base_Cp_UfdDAL:BaseDAL,IBase_Cp_UfdDAL,IDeleteEnable{protected override string TableName{get{return null;}}public void AddAllCpsToUFDs(List<string> ufds){}public void AddSomeCpsToUFDs(List<string> cpIDs,List<string> ufds){}public void DeleteInvalidData(){}public System.Tuple<string,string> GetInventroyInfo(string proID,string ufd){return null;}public BranchProductSetDTO GetProInfo(string id){return null;}public bool StockClear(string ufd){return true;}public bool Update(BranchProductSetDTO dto){return true;}public bool UpdatInventory(string max,string min,string proID,string ufd){return true;}}}
