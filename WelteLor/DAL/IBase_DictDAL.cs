/*
 * Dictionary items grouped by dictionary type. It lists types and items, optionally including
 * deleted ones, checks name repeats within a type, and loads, adds and updates one item.
 */
using WelteLor.Common;
using WelteLor.DTO;
using WelteLor.DTO.BaseInfo;
using WelteLor.Model;
using System.Collections.Generic;
using System.Data;

namespace WelteLor.DAL
{
    public interface IBase_DictDAL : ILogicDelEnable, IDALOpenConn
    {
        IList<ILookupDTO> GetDicTypes();

        List<DictionaryListDTO> GetDicItems(string dicTypeID, bool showDel);
                
        bool NameIsNotRepeat(string typeid, string name, string id = "");

        DictionarySetDTO GetInfo(string id);

        bool Add(DictionarySetDTO dto);

        bool Update(DictionarySetDTO dto);

        /// <summary>
        /// Fetches items for several type codes in one call, optionally over a connection the
        /// caller already holds open.
        /// </summary>
        List<ILookupDTO> GetItemsByType(List<string> typeCodes, IDbConnection conn = null);

        IList<ILookupDTO> GetLookups(DictOptions options);
    }
}
