/*
 * Promotions in Base_Cx: NAME, STDATE and EDDATE (the period), FWZK and CPZK (service and product
 * discount), CXDX (the promoted target) and CXFD (the branches, comma-separated ufd codes), with
 * DeleteTag, ModifyDate and Operator. Delete (IDeleteEnable) removes the row through BaseDAL.
 * Dates travel as yyyy-MM-dd text in the DTOs; the list shows the two discounts as "FWZK/CPZK".
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Dapper;
using WelteLor.Common;
using WelteLor.DTO.BaseInfo;

namespace WelteLor.DAL
{
    /// <summary>
    /// 促销
    /// </summary>
    public class Base_CxDAL : BaseDAL, IBase_CxDAL, IDeleteEnable
    {
        protected override string TableName
        {
            get { return "Base_Cx"; }
        }

        /// <summary>
        /// 未删除的促销，按开始日期倒序
        /// </summary>
        public IList<PromotionListDTO> GetDtos()
        {
            // Deleted promotions are filtered out and the newest start date comes first. ZK joins
            // the two discounts with a slash: FWZK 8 and CPZK 9 give "8/9", and a NULL service
            // discount gives "/9", because Text turns DBNull into an empty string.
            return DB.Select("SELECT ID, NAME, STDATE, EDDATE, CXDX, CXFD, FWZK, CPZK FROM Base_Cx WHERE DeleteTag = '0' ORDER BY STDATE DESC")
                .Rows.Cast<DataRow>().Select(r => new PromotionListDTO
                {
                    ID = Text(r["ID"]), NAME = Text(r["NAME"]), STDATE = Text(r["STDATE"]), EDDATE = Text(r["EDDATE"]),
                    CXDX = Text(r["CXDX"]), CXFD = Text(r["CXFD"]), ZK = Text(r["FWZK"]) + "/" + Text(r["CPZK"])
                }).ToList();
        }

        public PromotionSetDTO GetInfo(string id)
        {
            // There is no DeleteTag filter, so a deleted promotion can still be opened. Only the
            // first row is read, and an unknown ID returns null.
            DataTable dt = DB.Select("SELECT ID, NAME, STDATE, EDDATE, FWZK, CPZK, CXDX, CXFD FROM Base_Cx WHERE ID = @ID", "@ID", id);
            if (dt.Rows.Count == 0) return null;
            DataRow r = dt.Rows[0];
            return new PromotionSetDTO
            {
                ID = Text(r["ID"]), Name = Text(r["NAME"]), BeginTime = Text(r["STDATE"]), EndTime = Text(r["EDDATE"]),
                SrvDiscount = Text(r["FWZK"]), ProDiscount = Text(r["CPZK"]), PromotionalObject = Text(r["CXDX"]), Ufds = Text(r["CXFD"])
            };
        }

        public bool Add(PromotionSetDTO dto)
        {
            // An empty ID gets a new GUID, written back into the dto so the caller learns the
            // stored key.
            if (string.IsNullOrEmpty(dto.ID)) dto.ID = StrTool.GetGuid();
            return conn.Execute(@"INSERT INTO Base_Cx (ID, NAME, STDATE, EDDATE, FWZK, CPZK, CXDX, CXFD, DeleteTag, ModifyDate, Operator)
                VALUES (@ID, @NAME, @STDATE, @EDDATE, @FWZK, @CPZK, @CXDX, @CXFD, '0', @ModifyDate, @Operator)", Params(dto)) > 0;
        }

        public bool Update(PromotionSetDTO dto)
        {
            // DeleteTag and ID are left unchanged. An ID that matches no row returns false.
            return conn.Execute(@"UPDATE Base_Cx SET NAME = @NAME, STDATE = @STDATE, EDDATE = @EDDATE, FWZK = @FWZK, CPZK = @CPZK,
                CXDX = @CXDX, CXFD = @CXFD, ModifyDate = @ModifyDate, Operator = @Operator WHERE ID = @ID", Params(dto)) > 0;
        }

        private object Params(PromotionSetDTO dto)
        {
            // ModifyDate and Operator come from this instance, not from the dto. Text that fails
            // to parse reaches the database as NULL rather than raising an error.
            return new
            {
                dto.ID, NAME = dto.Name, STDATE = Date(dto.BeginTime), EDDATE = Date(dto.EndTime), FWZK = Number(dto.SrvDiscount),
                CPZK = Number(dto.ProDiscount), CXDX = dto.PromotionalObject, CXFD = dto.Ufds, ModifyDate, Operator
            };
        }

        private static DateTime? Date(string text)
        {
            DateTime d;
            // Empty or unreadable text gives null. Parsing follows the current culture.
            return DateTime.TryParse(text, out d) ? d : (DateTime?)null;
        }

        private static decimal? Number(string text)
        {
            decimal d;
            // An empty discount, or one like "8折", is not a number and is stored as NULL.
            return decimal.TryParse(text, out d) ? d : (decimal?)null;
        }

        private static string Text(object value)
        {
            // Dates lose their time of day, so a value read back through Text parses again in
            // Date.
            if (value is DateTime) return ((DateTime)value).ToString("yyyy-MM-dd");
            return value == DBNull.Value ? "" : Convert.ToString(value);
        }
    }
}
