using WelteLor.Common;
using WelteLor.DTO.BaseInfo;
using System.Collections.Generic;
namespace WelteLor.DAL{public class Base_CxDAL:BaseDAL,IBase_CxDAL,IDeleteEnable{protected override string TableName{get{return null;}}public bool Add(PromotionSetDTO dto){return true;}public IList<PromotionListDTO> GetDtos(){return null;}public PromotionSetDTO GetInfo(string id){return null;}public bool Update(PromotionSetDTO dto){return true;}}}
