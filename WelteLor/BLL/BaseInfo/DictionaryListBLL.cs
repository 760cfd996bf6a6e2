/*
 * Lists the dictionary entries of a chosen type, optionally with deleted ones, and supplies the
 * dictionary-type lookup: the types of DictType and the service units (单位, Base_Fw_DW), which
 * the dictionary screens show as one more type. Delete and UnDelete set or clear an entry's
 * deleted mark in the table of its type.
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
            m_dalBaseDw = dalBaseDw;
            m_dalBaseDict = dalBaseDict;
        }
        public DictionaryListBLL()
        {
        }
        /// <summary>
        /// 获取字典列表
        /// </summary>
        public List<DictionaryListDTO> GetDicts(string typeID, bool showDel)
        {
            if (typeID == Base_DwDAL.TypeID)
                return m_dalBaseDw.GetDicItems(showDel);
            return m_dalBaseDict.GetDicItems(typeID, showDel);
        }
        /// <summary>
        /// 删除
        /// </summary>
        public bool Delete(string typeid, string id)
        {
            return LogicDel(typeid).IsDel(id, true);
        }
        /// <summary>
        /// 撤销删除
        /// </summary>
        public bool UnDelete(string typeid, string id)
        {
            return LogicDel(typeid).IsDel(id, false);
        }
        /// <summary>
        /// 获取字典类型
        /// </summary>
        public IList<ILookupDTO> GetDictTypes()
        {
            IList<ILookupDTO> types = new List<ILookupDTO>(m_dalBaseDict.GetDicTypes());
            types.Add(new LookupDTO(Base_DwDAL.TypeID, Base_DwDAL.TypeName));
            return types;
        }

        /// <summary>
        /// 字典类型所在的表
        /// </summary>
        private ILogicDelEnable LogicDel(string typeid)
        {
            if (typeid == Base_DwDAL.TypeID) return m_dalBaseDw;
            return m_dalBaseDict;
        }
    }
}
