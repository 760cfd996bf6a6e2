/*
 * Adds, reads and updates a single income or expense item, delegating each call to the IBase_SzDAL
 * object that the list service also uses; results come back unchanged.
 */
using System;
using WelteLor.DAL;
using WelteLor.DTO.BaseInfo;
using WelteLor.Common;

namespace WelteLor.BLL.BaseInfo
{
    public class IncomeAndExpenseItemSetBLL : IIncomeAndExpenseItemSetBLL
    {

        IBase_SzDAL m_dalBaseSz;


        public IncomeAndExpenseItemSetBLL(IBase_SzDAL dalBaseSz)
        {
            this.m_dalBaseSz = dalBaseSz;
        }

        public IncomeAndExpenseItemSetBLL()
        {
        }
        #region

        public Tuple<bool, string> Add(IncomeAndExpenseItemSetDTO dto)
        {

            Tuple<bool, string> check = this.Check(dto);
            if (!check.Item1) return check;
            bool ok = this.m_dalBaseSz.Add(dto);
            return Tuple.Create(ok, ok ? "" : "保存失败");

        }

        /// <summary>
        /// Returns whatever the data layer gives for the id, with no check here for a missing item.
        /// </summary>
        public IncomeAndExpenseItemSetDTO GetInfo(string id)
        {

            return this.m_dalBaseSz.GetInfo(id);

        }


        public Tuple<bool, string> Update(IncomeAndExpenseItemSetDTO dto)
        {

            Tuple<bool, string> check = this.Check(dto);
            if (!check.Item1) return check;
            bool ok = this.m_dalBaseSz.Update(dto);
            return Tuple.Create(ok, ok ? "" : "保存失败");

        }

        #endregion



        /// <summary>
        /// 名称必填且不与其他项目(含已停用的)重复，类型为加或减
        /// </summary>
        private Tuple<bool, string> Check(IncomeAndExpenseItemSetDTO dto)
        {
            if (string.IsNullOrEmpty(dto.NAME))
                return Tuple.Create(false, "请填写名称");
            if (dto.TYPE != "加" && dto.TYPE != "减")
                return Tuple.Create(false, "类型只能是加项或减项");
            if (!this.m_dalBaseSz.NameIsNotRepeat(dto.NAME, dto.ID ?? ""))
                return Tuple.Create(false, "名称“" + dto.NAME + "”已存在");
            return Tuple.Create(true, "");
        }
    }
}
