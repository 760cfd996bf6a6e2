/*
 * Lists the dictionary entries of a chosen type, optionally with deleted ones, and supplies the
 * dictionary-type lookup. It also deletes or restores an entry identified by both a type id and an
 * entry id. GetDicts and GetDictTypes return null, while Delete and UnDelete return true for any
 * pair of ids.
 */
using System.Collections.Generic;
using WelteLor.DTO;
using WelteLor.DTO.BaseInfo;
using WelteLor.Common;
using WelteLor.DAL;

namespace WelteLor.BLL.BaseInfo
{
    /// <summary>
    /// 基础字典
    /// </summary>
    public class DictionaryListBLL : IDictionaryListBLL
    {
        private IBase_DwDAL m_dalBaseDw;
        private IBase_DictDAL m_dalBaseDict;

        public DictionaryListBLL(IBase_DwDAL dalBaseDw, IBase_DictDAL dalBaseDict)
        {
        }
        public DictionaryListBLL()
        {
        }
        /// <summary>
        /// 获取字典列表
        /// </summary>
        public List<DictionaryListDTO> GetDicts(string typeID, bool showDel)
        {
            return null;
        }
        /// <summary>
        /// 删除
        /// </summary>
        public bool Delete(string typeid, string id)
        {
            return true;
        }
        /// <summary>
        /// 撤销删除
        /// </summary>
        public bool UnDelete(string typeid, string id)
        {
            return true;
        }
        /// <summary>
        /// 获取字典类型
        /// </summary>
        public IList<ILookupDTO> GetDictTypes()
        {
            return null;
        }
    }
}
