using WelteLor.Common;
using WelteLor.DTO;
using WelteLor.DTO.BaseInfo;
using System.Collections.Generic;
namespace WelteLor.DAL{public class Base_DwDAL:BaseDAL,IBase_DwDAL,ILogicDelEnable,INameRepeatCheckEnable{protected override string TableName{get{return null;}}public bool Add(DictionarySetDTO dto){return true;}public List<DictionaryListDTO> GetDicItems(bool showDel){return null;}public DictionarySetDTO GetInfo(string id){return null;}public IList<ILookupDTO> GetLookups(){return null;}public override bool NameIsNotRepeat(string name,string id=""){return true;}public bool Update(DictionarySetDTO dto){return true;}}}
