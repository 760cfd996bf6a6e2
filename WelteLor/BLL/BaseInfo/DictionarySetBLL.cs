/*
 * Drives the dictionary edit form: the type lookup (DictType's types and the service units, 单位),
 * loading one entry by type id and entry id, add and update. A name must be given and must not be
 * used by another entry of the same type that is not deleted.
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
            m_dalDw = dalDw;
            m_dalDict = dalDict;
        }
        public DictionarySetBLL()
        {
        }
        /// <summary>
        /// 获取字典类型
        /// </summary>
        public IList<ILookupDTO> GetDicTypes()
        {
            IList<ILookupDTO> types = new List<ILookupDTO>(m_dalDict.GetDicTypes());
            types.Add(new LookupDTO(Base_DwDAL.TypeID, Base_DwDAL.TypeName));
            return types;
        }
        /// <summary>
        /// 根据id获取字典类型信息
        /// </summary>
        public DictionarySetDTO GetInfo(string dicTypeID, string id)
        {
            if (dicTypeID == Base_DwDAL.TypeID)
                return m_dalDw.GetInfo(id);
            return m_dalDict.GetInfo(id);
        }
        /// <summary>
        /// 添加
        /// </summary>
        public Tuple<bool, string> Add(DictionarySetDTO dto)
        {
            Tuple<bool, string> check = Check(dto);
            if (!check.Item1) return check;
            bool ok = dto.DicTypeID == Base_DwDAL.TypeID ? m_dalDw.Add(dto) : m_dalDict.Add(dto);
            return Tuple.Create(ok, ok ? "" : "数据库操作失败");
        }
        /// <summary>
        /// 更新
        /// </summary>
        public Tuple<bool, string> Update(DictionarySetDTO dto)
        {
            Tuple<bool, string> check = Check(dto);
            if (!check.Item1) return check;
            bool ok = dto.DicTypeID == Base_DwDAL.TypeID ? m_dalDw.Update(dto) : m_dalDict.Update(dto);
            return Tuple.Create(ok, ok ? "" : "数据库操作失败");
        }
        /// <summary>
        /// 名称是否重复
        /// </summary>
        private bool NameIsNotRepeat(DictionarySetDTO dto)
        {
            if (dto.DicTypeID == Base_DwDAL.TypeID)
                return m_dalDw.NameIsNotRepeat(dto.DicName, dto.ID ?? "");
            return m_dalDict.NameIsNotRepeat(dto.DicTypeID, dto.DicName, dto.ID ?? "");
        }

        /// <summary>
        /// 类型与名称必填，名称在类型中不重复
        /// </summary>
        private Tuple<bool, string> Check(DictionarySetDTO dto)
        {
            if (string.IsNullOrEmpty(dto.DicTypeID))
                return Tuple.Create(false, "请选择字典类型");
            if (string.IsNullOrEmpty(dto.DicName))
                return Tuple.Create(false, "请填写字典名称");
            if (!NameIsNotRepeat(dto))
                return Tuple.Create(false, "名称“" + dto.DicName + "”已存在");
            return Tuple.Create(true, "");
        }
    }
}
