/*
 * Income and expense items in Base_Sz (ID, NAME, LB = the item's type, DeleteTag '0'/'1',
 * ModifyDate, Operator). Logical delete and the name check come from BaseDAL on the same table.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dapper;
using WelteLor.DTO.BaseInfo;

namespace WelteLor.DAL
{
    /// <summary>
    /// 收支项目
    /// </summary>
    public class Base_SzDAL : BaseDAL, IBase_SzDAL
    {
        /// <summary>
        /// Reads and writes income and expense items in Base_Sz. GetList and GetInfo read rows, Add
        /// inserts a live row (DeleteTag '0') and makes up a GUID when no ID is given, and Update
        /// rewrites the name and type. Both writes also store the DAL's own ModifyDate and Operator
        /// values.
        /// </summary>
        protected override string TableName
        {
            get { return "Base_Sz"; }
        }

        public List<IncomeAndExpenseItemListDTO> GetList(bool IsShowDel)
        {
            // When IsShowDel is true, @all is 1 and the OR holds for every row, so deleted items
            // are listed too; with 0, only DeleteTag '0' rows come back, sorted by type and then
            // by name.
            return conn.Query<IncomeAndExpenseItemListDTO>(
                "SELECT ID, NAME, LB, DeleteTag AS ISDEL FROM Base_Sz WHERE DeleteTag='0' OR @all=1 ORDER BY LB, NAME",
                new { all = IsShowDel ? 1 : 0 }).ToList();
        }

        public IncomeAndExpenseItemSetDTO GetInfo(string id)
        {
            return conn.Query<IncomeAndExpenseItemSetDTO>("SELECT ID, NAME, LB AS TYPE FROM Base_Sz WHERE ID=@id", new { id }).FirstOrDefault();
        }

        public bool Add(IncomeAndExpenseItemSetDTO dto)
        {
            // The new ID is written back into dto, so the caller ends up holding the key of the
            // row just inserted.
            if (string.IsNullOrEmpty(dto.ID)) dto.ID = Guid.NewGuid().ToString();
            return conn.Execute(@"INSERT INTO Base_Sz (ID, NAME, LB, DeleteTag, ModifyDate, Operator)
                                  VALUES (@ID, @NAME, @TYPE, '0', @ModifyDate, @Operator)",
                new { dto.ID, dto.NAME, dto.TYPE, ModifyDate, Operator }) > 0;
        }

        public bool Update(IncomeAndExpenseItemSetDTO dto)
        {
            return conn.Execute("UPDATE Base_Sz SET NAME=@NAME, LB=@TYPE, ModifyDate=@ModifyDate, Operator=@Operator WHERE ID=@ID",
                new { dto.ID, dto.NAME, dto.TYPE, ModifyDate, Operator }) > 0;
        }
    }
}
