using WelteLor.Common;
using WelteLor.DTO;
using WelteLor.DTO.BaseInfo;
using System.Collections.Generic;
using System.Data;
namespace WelteLor.DAL{public class Base_DictDAL:BaseDAL,IBase_DictDAL,ILogicDelEnable,IDALOpenConn{protected override string TableName{get{return null;}}public List<DictionaryListDTO> GetDicItems(string dicTypeID,bool showDel){return null;}public IList<ILookupDTO> GetDicTypes(){return null;}string GetTypeNameByID(string id){return null;}public bool NameIsNotRepeat(string typeid,string name,string id=""){return true;}public DictionarySetDTO GetInfo(string id){return null;}public bool Add(DictionarySetDTO dto){return true;}public bool Update(DictionarySetDTO dto){return true;}public List<ILookupDTO> GetItemsByType(List<string> typeCodes,IDbConnection conn=null){return null;}}}
