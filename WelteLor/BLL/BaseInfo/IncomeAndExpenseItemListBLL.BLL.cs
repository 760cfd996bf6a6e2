/*
 * Lists income and expense items and sets or clears their deleted mark through the IBase_SzDAL
 * object, the same type the item set service uses.
 */
using System.Collections.Generic;
using WelteLor.DAL;
using WelteLor.DTO.BaseInfo;
using WelteLor.Common;

namespace WelteLor.BLL.BaseInfo
{
    public class IncomeAndExpenseItemListBLL : IIncomeAndExpenseItemListBLL
    {

        IBase_SzDAL m_dalBaseSz;

        public IncomeAndExpenseItemListBLL(IBase_SzDAL dalBaseSz)
        {
            this.m_dalBaseSz = dalBaseSz;
        }

        public IncomeAndExpenseItemListBLL()
        {
        }
        #region

        /// <summary>
        /// Passes the ids and the isDel flag on together, so the direction of the change depends on
        /// isDel alone.
        /// </summary>
        public bool IsDel(List<string> ids, bool isDel)
        {

            return this.m_dalBaseSz.IsDel(ids, isDel);

        }


        /// <summary>
        /// isShowDel goes to the data layer, which decides whether deleted items appear.
        /// </summary>
        public List<IncomeAndExpenseItemListDTO> GetList(bool isShowDel)
        {

            return this.m_dalBaseSz.GetList(isShowDel);

        }


        #endregion


    }
}
