/*
 * One entry of other income or expense: the items it can be on (the income and expense items not
 * stopped), the store's working employees, load, add and update. An entry needs an item and an
 * amount above 0; it takes the item's name and its kind (收入 for an 加 item, 支出 for a 减 item).
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WelteLor.DAL;
using WelteLor.DTO;
using WelteLor.DTO.BaseInfo;
using WelteLor.DTO.IncomeAndExpense;

namespace WelteLor.BLL.IncomeAndExpense
{
    /// <summary>
    /// 其他经营登记业务层
    /// </summary>
    public class OtherRegisterSetBLL : IOtherRegisterSetBLL
    {
        IQhcz_RegisterDAL m_dalRegister;
        IBase_SzDAL m_dalBaseSz;
        IBase_YgDAL m_dalBaseYg;

        public OtherRegisterSetBLL(IQhcz_RegisterDAL dalRegister, IBase_SzDAL dalBaseSz, IBase_YgDAL dalBaseYg)
        {
            this.m_dalRegister = dalRegister;
            this.m_dalBaseSz = dalBaseSz;
            this.m_dalBaseYg = dalBaseYg;
        }

        /// <summary>
        /// 收支项目类型(加/减)对应的收支类别
        /// </summary>
        public static string KindOf(string itemType)
        {
            return itemType == "加" ? "收入" : "支出";
        }

        public IList<ILookupDTO> GetItems()
        {
            return this.m_dalBaseSz.GetList(false)
                .Select(i => (ILookupDTO)new LookupDTO(i.ID, i.NAME + "(" + KindOf(i.LB) + ")")).ToList();
        }

        public IList<ILookupDTO> GetEmployees()
        {
            return this.m_dalBaseYg.GetLookups(new YgOptions());
        }

        public OtherRegisterDTO GetInfo(string id)
        {
            return this.m_dalRegister.GetInfo(id);
        }

        public Tuple<bool, string> Add(OtherRegisterDTO dto)
        {
            Tuple<bool, string> check = this.Check(dto);
            if (!check.Item1) return check;
            bool ok = this.m_dalRegister.Add(dto);
            return Tuple.Create(ok, ok ? "" : "保存失败");
        }

        public Tuple<bool, string> Update(OtherRegisterDTO dto)
        {
            Tuple<bool, string> check = this.Check(dto);
            if (!check.Item1) return check;
            bool ok = this.m_dalRegister.Update(dto);
            return Tuple.Create(ok, ok ? "" : "保存失败");
        }

        /// <summary>
        /// 须选收支项目、填大于0的金额;项目的名称和类别记入登记
        /// </summary>
        private Tuple<bool, string> Check(OtherRegisterDTO dto)
        {
            IncomeAndExpenseItemSetDTO item = string.IsNullOrEmpty(dto.SZ_ID) ? null : this.m_dalBaseSz.GetInfo(dto.SZ_ID);
            if (item == null)
                return Tuple.Create(false, "请选择收支项目");
            if (dto.SZ_MONEY == null)
                return Tuple.Create(false, "请输入金额");
            if (dto.SZ_MONEY <= 0)
                return Tuple.Create(false, "金额必须大于0");
            dto.NAME = item.NAME;
            dto.LB = KindOf(item.TYPE);
            return Tuple.Create(true, "");
        }
    }
}
