/*
 * Adds, updates and loads main categories (Base_MainType) for one family of items: typeCode "1"
 * for service items, "2" for products. A main category's code (lb) is what its sub-categories
 * store in subject_id, so codes are unique over all families; an empty code is generated as the
 * next two-digit number. Names must not repeat within the family. Writes answer success and a
 * message in one Tuple.
 */
using System;
using WelteLor.DAL;
using WelteLor.DTO.BaseInfo;

namespace WelteLor.BLL.BaseInfo
{
    public class TypeMainSetBLL : ITypeMainSetBLL
    {
        IBase_LbDAL m_dalBaseLb;

        public TypeMainSetBLL(IBase_LbDAL dalBaseLb)
        {
            m_dalBaseLb = dalBaseLb;
        }

        public TypeMainSetBLL() : this(new Base_LbDAL()) { }

        #region ITypeMainSetBLL Members

        public Tuple<bool, string> Add(TypeMainSetDTO dto)
        {
            if (string.IsNullOrEmpty(dto.lbCode))
                dto.lbCode = m_dalBaseLb.GetNextLbCode(null);
            Tuple<bool, string> check = Check(dto, "");
            if (!check.Item1) return check;
            if (string.IsNullOrEmpty(dto.typeLabelName)) dto.typeLabelName = dto.LBName;
            if (dto.colSpace == null) dto.colSpace = "";
            bool ok = m_dalBaseLb.AddMain(dto);
            return Tuple.Create(ok, ok ? "" : "类别保存失败");
        }

        public Tuple<bool, string> Update(TypeMainSetDTO dto)
        {
            if (string.IsNullOrEmpty(dto.ID))
                return Tuple.Create(false, "没有要修改的类别");
            TypeMainSetDTO old = m_dalBaseLb.GetMainInfo(dto.ID, dto.typeFatherCode);
            // 代码改变会使小类失去所属大类，所以修改时保留原代码
            dto.lbCode = old.lbCode;
            Tuple<bool, string> check = Check(dto, dto.ID);
            if (!check.Item1) return check;
            dto.typeLabelName = dto.LBName;
            if (string.IsNullOrEmpty(dto.typeFatherCode)) dto.typeFatherCode = old.typeFatherCode;
            if (dto.colSpace == null) dto.colSpace = old.colSpace;
            if (dto.sortCode == 0) dto.sortCode = old.sortCode;
            bool ok = m_dalBaseLb.UpdateMain(dto);
            return Tuple.Create(ok, ok ? "" : "类别保存失败");
        }

        public TypeMainSetDTO GetInfo(string id, string typeCode)
        {
            TypeMainSetDTO dto = m_dalBaseLb.GetMainInfo(id, typeCode);
            // the form edits the row by its own id
            dto.ID = id;
            dto.LBName = dto.typeLabelName;
            dto.ItemTypeCode = dto.typeFatherCode;
            return dto;
        }

        #endregion

        private Tuple<bool, string> Check(TypeMainSetDTO dto, string id)
        {
            if (string.IsNullOrEmpty(dto.LBName) || dto.LBName.Trim().Length == 0)
                return Tuple.Create(false, "类别名称不能为空");
            dto.LBName = dto.LBName.Trim();
            if (!m_dalBaseLb.MainIsNotRepeat(dto.LBName, dto.lbCode, dto.typeFatherCode, id))
                return Tuple.Create(false, "类别名称或代码已经存在");
            return Tuple.Create(true, "");
        }
    }
}
