/*
 * Implements IBranchSetBLL for the store information: GetInfo reads a store's registration (Reg:
 * address, post code, account, bank, monthly targets) and its name, contact, phone and cross-store
 * settings (a code no store has gives an empty record to add); Update and Add write them back (Add
 * creates the store's rows) and answer a success flag with a message. A store needs a code and a
 * name that no other store uses.
 */
using WelteLor.Common;
using WelteLor.DAL;
using WelteLor.DTO;
using WelteLor.DTO.Branch;
using System;
using System.Linq;

namespace WelteLor.BLL.Branch
{
    /// <summary>
    /// 分店设置
    /// </summary>
    public class BranchSetBLL : IBranchSetBLL
    {
        private IBase_RegDAL m_dalReg;
        public BranchSetBLL(IBase_RegDAL dalReg)
        {
            m_dalReg = dalReg;

        }
        public BranchSetBLL()
        {

        }

        /// <summary>
        /// 查看分店
        /// </summary>
        public BranchSetDTO GetInfo(string id)
        {
            // A code no store has yet is a store to add.
            if (!m_dalReg.GetUFDLookups().Any(u => u.ID == id))
                return new BranchSetDTO { ID = id, UFD = id, IsAddNewRecord = true };
            BranchSetDTO dto = m_dalReg.GetBranchInfo(id);
            m_dalReg.GetBranchDetail(dto);
            return dto;
        }
        /// <summary>
        /// 保存
        /// </summary>
        public Tuple<bool, string> Update(BranchSetDTO dto)
        {
            Tuple<bool, string> check = Check(dto);
            if (!check.Item1) return check;
            bool ok = m_dalReg.Update(dto) && m_dalReg.SaveBranchDetail(dto);
            return Tuple.Create(ok, ok ? "" : "保存失败");
        }
        /// <summary>
        /// 添加
        /// </summary>
        public Tuple<bool, string> Add(BranchSetDTO dto)
        {
            Tuple<bool, string> check = Check(dto);
            if (!check.Item1) return check;
            // The store's Base_Branch and Reg rows are made first, then Reg's columns are written.
            bool ok = m_dalReg.SaveBranchDetail(dto) && m_dalReg.Update(dto);
            return Tuple.Create(ok, ok ? "" : "保存失败");
        }

        private Tuple<bool, string> Check(BranchSetDTO dto)
        {
            if (string.IsNullOrEmpty(dto.UFD))
                return Tuple.Create(false, "没有门店编号");
            if (string.IsNullOrEmpty(dto.NAME))
                return Tuple.Create(false, "请填写门店名称");
            if (!m_dalReg.BranchNameIsNotRepeat(dto.NAME, dto.UFD))
                return Tuple.Create(false, "门店名称“" + dto.NAME + "”已存在");
            return Tuple.Create(true, "");
        }
    }
}
