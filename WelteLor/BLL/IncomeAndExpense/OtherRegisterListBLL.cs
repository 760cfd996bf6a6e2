/*
 * The other income and expense list: the list form's page query and delete statements go to the
 * entries' data-access class as the form writes them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using WelteLor.DAL;
using WelteLor.DTO.IncomeAndExpense;

namespace WelteLor.BLL.IncomeAndExpense
{
    public class OtherRegisterListBLL : IOtherRegisterListBLL
    {
        IQhcz_RegisterDAL m_dalRegister;

        public OtherRegisterListBLL(IQhcz_RegisterDAL dalRegister)
        {
            this.m_dalRegister = dalRegister;
        }

        public DataSet PageQuery(string table, string[] columns, string whereAndOrder, ParamCollection pc, string key, int pageSize, int pageNum, bool withCount)
        {
            return this.m_dalRegister.PageQuery(table, columns, whereAndOrder, pc, key, pageSize, pageNum, withCount);
        }

        public int Executes(string sql)
        {
            return this.m_dalRegister.Executes(sql);
        }
    }
}
