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

            bool ok = this.m_dalBaseSz.Update(dto);
            return Tuple.Create(ok, ok ? "" : "保存失败");

        }

        #endregion


    }
}
