/*
 * Adds, updates and loads sub-categories (base_lb). A sub-category hangs under a main category
 * through subject_id, which holds the main category's code; its own code is the main code plus a
 * two-digit number, generated on add. Names must not repeat under the same main category.
 * GetMainLbs lists the main categories of one family (typeCode "1" service items, "2" products)
 * keyed by their code. Writes answer success and a message in one Tuple.
 */
using System;
using System.Collections.Generic;
using WelteLor.DAL;
using WelteLor.DTO;
using WelteLor.DTO.BaseInfo;

namespace WelteLor.BLL.BaseInfo
{
    public class TypeChildSetBLL : ITypeChildSetBLL
    {
        IBase_LbDAL m_dalBaseLb;

        public TypeChildSetBLL(IBase_LbDAL dalBaseLb)
        {
            m_dalBaseLb = dalBaseLb;
        }

        public TypeChildSetBLL() : this(new Base_LbDAL()) { }

        #region ITypeChildSetBLL Members

        public Tuple<bool, string> Add(TypeChildSetDTO dto)
        {
            Tuple<bool, string> check = Check(dto, "");
            if (!check.Item1) return check;
            dto.lbCode = m_dalBaseLb.GetNextLbCode(dto.TypeID_Main);
            dto.sortCode = m_dalBaseLb.GetItemCount(dto.TypeID_Main, 0) + 1;
            bool ok = m_dalBaseLb.AddChild(dto);
            return Tuple.Create(ok, ok ? "" : "类别保存失败");
        }

        public Tuple<bool, string> Update(TypeChildSetDTO dto)
        {
            if (string.IsNullOrEmpty(dto.ID))
                return Tuple.Create(false, "没有要修改的类别");
            TypeChildSetDTO old = m_dalBaseLb.GetChildInfo(dto.ID, dto.TypeID_Main);
            if (string.IsNullOrEmpty(dto.TypeID_Main)) dto.TypeID_Main = old.TypeID_Main;
            Tuple<bool, string> check = Check(dto, dto.ID);
            if (!check.Item1) return check;
            if (string.IsNullOrEmpty(dto.lbCode)) dto.lbCode = old.lbCode;
            if (dto.sortCode == 0) dto.sortCode = old.sortCode;
            bool ok = m_dalBaseLb.UpdateChild(dto);
            return Tuple.Create(ok, ok ? "" : "类别保存失败");
        }

        public IList<ILookupDTO> GetMainLbs(string typeCode)
        {
            List<ILookupDTO> list = new List<ILookupDTO>();
            foreach (ILookupDTO main in m_dalBaseLb.GetLbTree(typeCode))
                list.Add(new LookupDTO((string)main.Data["lb"], main.Text));
            return list;
        }

        public TypeChildSetDTO GetInfo(string id, string typeCode)
        {
            TypeChildSetDTO dto = m_dalBaseLb.GetChildInfo(id, typeCode);
            dto.MainLBID = dto.TypeID_Main;
            dto.ItemClassCode = dto.lbCode;
            return dto;
        }

        #endregion

        private Tuple<bool, string> Check(TypeChildSetDTO dto, string id)
        {
            if (string.IsNullOrEmpty(dto.LBName) || dto.LBName.Trim().Length == 0)
                return Tuple.Create(false, "类别名称不能为空");
            if (string.IsNullOrEmpty(dto.TypeID_Main))
                return Tuple.Create(false, "请选择所属大类");
            dto.LBName = dto.LBName.Trim();
            if (!m_dalBaseLb.NameIsNotRepeat(dto.LBName, dto.TypeID_Main, id))
                return Tuple.Create(false, "该大类下已有同名类别");
            return Tuple.Create(true, "");
        }
    }
}
