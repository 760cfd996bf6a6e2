/*
 * Single-type dictionary data using DictionarySetDTO: list with optional deleted rows, load, add,
 * update and lookups. Name repeat checks come from INameRepeatCheckEnable.
 */
using WelteLor.Common;
using WelteLor.DTO;
using WelteLor.DTO.BaseInfo;
using System.Collections.Generic;

namespace WelteLor.DAL
{
    public interface IBase_DwDAL : ILogicDelEnable, INameRepeatCheckEnable
    {
        List<DictionaryListDTO> GetDicItems(bool showDel);

        DictionarySetDTO GetInfo(string id);

        bool Add(DictionarySetDTO dto);

        bool Update(DictionarySetDTO dto);

        IList<ILookupDTO> GetLookups();
    }
}
