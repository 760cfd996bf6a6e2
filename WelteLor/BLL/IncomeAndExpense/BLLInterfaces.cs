/*
 * Business interfaces of the classes beside this file: the other income and expense list (the list
 * form's page query and statements) and the entry form (its lookups, load and save).
 */
using System;
using System.Collections.Generic;
using System.Data;
using WelteLor.DTO;
using WelteLor.DTO.IncomeAndExpense;

namespace WelteLor.BLL.IncomeAndExpense
{
    public interface IOtherRegisterListBLL
    {
        DataSet PageQuery(string table, string[] columns, string whereAndOrder, WelteLor.DAL.ParamCollection pc, string key, int pageSize, int pageNum, bool withCount);

        int Executes(string sql);
    }

    public interface IOtherRegisterSetBLL
    {
        /// <summary>
        /// 未停用的收支项目:文本为 名称(收入/支出)
        /// </summary>
        IList<ILookupDTO> GetItems();

        IList<ILookupDTO> GetEmployees();

        OtherRegisterDTO GetInfo(string id);

        Tuple<bool, string> Add(OtherRegisterDTO dto);

        Tuple<bool, string> Update(OtherRegisterDTO dto);
    }
}
