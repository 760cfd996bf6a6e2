/*
 * Other income and expense entries (QHCZ_EFORM_REGISTER): the list form's page query and
 * statements, one entry, add and update.
 */
using System;
using System.Collections.Generic;
using System.Data;
using WelteLor.DTO.IncomeAndExpense;

namespace WelteLor.DAL
{
    public interface IQhcz_RegisterDAL
    {
        /// <summary>
        /// 分页查询:表0 为第 pageNum 页的 columns 列,表1 的 count 列为总行数
        /// </summary>
        /// <param name="table">表</param>
        /// <param name="columns">列</param>
        /// <param name="whereAndOrder">条件,可带 ORDER BY</param>
        /// <param name="pc">参数,可为 null</param>
        /// <param name="key">无排序时的排序列,空为第一列</param>
        /// <param name="pageSize">页大小</param>
        /// <param name="pageNum">页号,从1开始</param>
        /// <param name="withCount">是否计算总行数(否则为本页行数)</param>
        DataSet PageQuery(string table, string[] columns, string whereAndOrder, ParamCollection pc, string key, int pageSize, int pageNum, bool withCount);

        /// <summary>
        /// 执行语句,返回影响行数
        /// </summary>
        int Executes(string sql);

        OtherRegisterDTO GetInfo(string id);

        bool Add(OtherRegisterDTO dto);

        bool Update(OtherRegisterDTO dto);
    }
}
