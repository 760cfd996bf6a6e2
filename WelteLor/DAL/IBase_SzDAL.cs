/*
 * Income and expense items: list with optional deleted rows, load, add and update. Bulk logical
 * delete and name checks come from the inherited interfaces.
 */
using WelteLor.Common;
using WelteLor.DTO.BaseInfo;
using WelteLor.Model;
using System.Collections.Generic;

namespace WelteLor.DAL
{
    public interface IBase_SzDAL : IBulkLogicDelEnable,INameRepeatCheckEnable
    {
        List<IncomeAndExpenseItemListDTO> GetList(bool IsShowDel);

        IncomeAndExpenseItemSetDTO GetInfo(string id);

        bool Add(IncomeAndExpenseItemSetDTO dto);

        bool Update(IncomeAndExpenseItemSetDTO dto);
    }
}
