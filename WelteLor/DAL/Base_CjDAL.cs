/*
 * Reads and writes supplier records in Base_Cj with plain single statements on the shared conn,
 * without transactions. Add and Upate report any failure as false. Listing shows only active
 * suppliers, while GetInfo returns a record regardless of its DeleteTag.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dapper;
using WelteLor.DTO.BaseInfo;

namespace WelteLor.DAL
{
    /// <summary>
    /// 供应商类
    /// </summary>
    public class Base_CjDAL : BaseDAL, IBase_CjDAL, IDeleteEnable
    {
        /// <summary>
        /// 供应商表
        /// 表名，用于生成编号时取得单据编号的表名
        /// </summary>
        protected override string TableName
        {
            get { return "Base_Cj"; }
        }

        /// <summary>
        /// 供应商列表
        /// </summary>
        /// <returns></returns>
        public List<SupplierListDTO> GetDtos()
        {
            // Only suppliers with DeleteTag '0' are listed, sorted by Code.
            return conn.Query<SupplierListDTO>(@"select * from Base_Cj where DeleteTag='0' order by Code").ToList();
        }

        /// <summary>
        /// 新增供应商
        /// </summary>
        /// <param name="dto"></param>
        /// <returns></returns>
        public bool Add(SupplierSetDTO dto)
        {
            try
            {
                // New suppliers always start active, because DeleteTag is the literal 0.
                conn.Execute(@"INSERT INTO Base_Cj
                                (ID, Code, Name, Tel, Address, Remark, DeleteTag, ModifyDate, Operator)
                            VALUES (@ID, @Code, @Name, @Tel, @Address, @Remark, 0, @ModifyDate, @Operator)", dto);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// 修改供应商
        /// </summary>
        /// <param name="dto"></param>
        /// <returns></returns>
        public bool Upate(SupplierSetDTO dto)
        {
            try
            {
                // DeleteTag is not touched, so a deleted supplier stays deleted after an edit. The
                // affected row count is ignored, so an unknown ID still returns true.
                conn.Execute(@"Update Base_Cj set Code=@Code, Name=@Name, Tel=@Tel, Address=@Address,
                                Remark=@Remark, ModifyDate=@ModifyDate, Operator=@Operator
                            where ID=@ID", dto);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// 供应商查询
        /// </summary>
        /// <param name="id">供应商ID</param>
        /// <returns></returns>
        public SupplierSetDTO GetInfo(string id)
        {
            // No DeleteTag filter is applied. SingleOrDefault returns null for an unknown ID and
            // throws if the ID matches several rows.
            return conn.Query<SupplierSetDTO>(@"select * from Base_Cj where ID=@ID", new { ID = id }).SingleOrDefault();
        }

        /// <summary>
        /// 联系人、传真、邮箱和开户帐号(Add 与 Upate 不写这几列)
        /// </summary>
        public bool SaveContact(SupplierSetDTO dto)
        {
            return conn.Execute(@"update Base_Cj set LXMAN=@UserName, FAXNO=@FaxNo, EMAIL=@Email, BANKNO=@BankNo where ID=@ID",
                new { dto.UserName, dto.FaxNo, dto.Email, dto.BankNo, dto.ID }) > 0;
        }

        /// <summary>
        /// 供应商编码为四位数字：现有最大数字编码加一，如 0007 之后为 0008
        /// </summary>
        public string GetNextCode()
        {
            int max = conn.Query<string>(@"select Code from Base_Cj")
                .Select(c => { int n; return int.TryParse((c ?? "").Trim(), out n) ? n : 0; })
                .DefaultIfEmpty(0).Max();
            return (max + 1).ToString().PadLeft(4, '0');
        }
    }
}
