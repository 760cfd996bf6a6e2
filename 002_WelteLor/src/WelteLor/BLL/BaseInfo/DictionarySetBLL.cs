/*
 * Drives the dictionary edit form: the type lookup, loading one entry by type id and entry id,
 * add, update, and a private name-duplication check. Add and Update are declared to return a Tuple
 * of a bool and a string, yet both return null. GetInfo and GetDicTypes return null as well.
 */
using System;
using System.Collections.Generic;
using WelteLor.DTO;
using WelteLor.DTO.BaseInfo;
using WelteLor.Common;
using WelteLor.DAL;

namespace WelteLor.BLL.BaseInfo
{
    /// <summary>
    /// 基础字典设置
    /// </summary>
    public class DictionarySetBLL : IDictionarySetBLL
    {
        private IBase_DwDAL m_dalDw;
        private IBase_DictDAL m_dalDict;

        public DictionarySetBLL(IBase_DwDAL dalDw, IBase_DictDAL dalDict)
        {
        }
        public DictionarySetBLL()
        {
        }
        /// <summary>
        /// 获取字典类型
        /// </summary>
        public IList<ILookupDTO> GetDicTypes()
        {
            return null;
        }
        /// <summary>
        /// 根据id获取字典类型信息
        /// </summary>
        public DictionarySetDTO GetInfo(string dicTypeID, string id)
        {
            return null;
        }
        /// <summary>
        /// 添加
        /// </summary>
        public Tuple<bool, string> Add(DictionarySetDTO dto)
        {
            return null;
        }
        /// <summary>
        /// 更新
        /// </summary>
        public Tuple<bool, string> Update(DictionarySetDTO dto)
        {
            return null;
        }
        /// <summary>
        /// 名称是否重复
        /// </summary>
        private bool NameIsNotRepeat(DictionarySetDTO dto)
        {
            return true;
        }
    }
}
