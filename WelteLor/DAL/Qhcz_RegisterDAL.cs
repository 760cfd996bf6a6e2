/*
 * Other income and expense entries in QHCZ_EFORM_REGISTER (see the schema). The list form's page
 * query counts the rows of its condition and reads one page of them (BDP's paging); a new entry is
 * written as registered (STATUS 3) with the employee's and the store's names.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Text.RegularExpressions;
using Dapper;
using QualeTra.Base;
using WelteLor.DTO.IncomeAndExpense;

namespace WelteLor.DAL
{
    /// <summary>
    /// 收支登记
    /// </summary>
    public class Qhcz_RegisterDAL : BaseDAL, IQhcz_RegisterDAL
    {
        protected override string TableName
        {
            get { return "QHCZ_EFORM_REGISTER"; }
        }

        /// <summary>
        /// Builds a list query and a count query from one condition, has BDP.PageSql turn them into
        /// the page's SQL, fills that page, and returns a data set holding the rows table (named
        /// after the table) and a one-row "count" table.
        /// </summary>
        public DataSet PageQuery(string table, string[] columns, string whereAndOrder, ParamCollection pc, string key, int pageSize, int pageNum, bool withCount)
        {
            string cond = (whereAndOrder ?? "").Trim();
            // The condition without its outermost ORDER BY counts the rows.
            Match m = Regex.Match(cond, @"\border\s+by\b", RegexOptions.IgnoreCase | RegexOptions.RightToLeft);
            // The last ORDER BY is cut off for the count only when no ')' follows it; otherwise it
            // sits inside parentheses and the whole condition is kept. For example, "STATUS=3
            // ORDER BY OPT_TIME" counts with "STATUS=3".
            string where = m.Success && cond.IndexOf(')', m.Index) < 0 ? cond.Substring(0, m.Index).Trim() : cond;
            // A condition that is only an ORDER BY leaves where empty, so it is appended after a
            // plain space and not after WHERE: "ORDER BY OPT_TIME" gives "SELECT ... FROM t ORDER
            // BY OPT_TIME".
            string listSql = "SELECT " + string.Join(", ", columns) + " FROM " + table + (cond.Length == 0 ? "" : (where.Length == 0 ? " " : " WHERE ") + cond);
            string countSql = "SELECT COUNT(*) FROM " + table + (where.Length == 0 ? "" : " WHERE " + where);
            // With no key given, the first requested column orders the paging.
            PageSqlResult page = BDP.PageSql(listSql, pageNum, pageSize, pc, countSql, string.IsNullOrEmpty(key) ? columns[0] : key, 30);

            DataTable rows = new DataTable(table);
            using (SqlConnectionService svc = new SqlConnectionService())
            using (DbCommand cmd = svc.CreateCommand(page.PageSql, svc.OpenSqlDbConnection(), pc == null ? new IDataParameter[0] : pc.ToSqlParams()))
            using (DbDataAdapter da = svc.CreateDataAdapter())
            {
                da.SelectCommand = cmd;
                da.Fill(rows);
            }
            DataTable count = new DataTable("count");
            count.Columns.Add("count", typeof(int));
            // Without withCount, the count is the number of rows on this page and not the total.
            count.Rows.Add(withCount ? page.AllDataCount : rows.Rows.Count);
            DataSet ds = new DataSet();
            ds.Tables.Add(rows);
            ds.Tables.Add(count);
            return ds;
        }

        public int Executes(string sql)
        {
            // Runs the SQL text exactly as given and returns the number of affected rows.
            return conn.Execute(sql);
        }

        public OtherRegisterDTO GetInfo(string id)
        {
            return conn.Query<OtherRegisterDTO>(@"SELECT ID, SZ_ID, NAME, LB, SZ_MONEY, OPT_TIME, OPT_MAN_ID, OPT_MAN, SM, MD
                FROM QHCZ_EFORM_REGISTER WHERE ID=@id", new { id }).FirstOrDefault();
        }

        public bool Add(OtherRegisterDTO dto)
        {
            // The generated ID is written back into dto, so the caller can see which row was
            // inserted.
            if (string.IsNullOrEmpty(dto.ID)) dto.ID = Guid.NewGuid().ToString();
            // INSERT ... SELECT lets subqueries fill MD with the branch's DepName (or the store
            // code when there is none) and OPT_MAN with the employee's name; the row is stored
            // with STATUS 3, and the result is true once a row is inserted.
            return conn.Execute(@"INSERT INTO QHCZ_EFORM_REGISTER (ID, SZ_ID, NAME, LB, SZ_MONEY, UFD, MD, OPT_MAN_ID, OPT_MAN, SM, STATUS,
                    OPT_TIME, createtime, Operator)
                SELECT @ID, @SZ_ID, @NAME, @LB, @SZ_MONEY, @Ufd, ISNULL((SELECT DepName FROM Base_Branch WHERE ufd=@Ufd), @Ufd),
                    @OPT_MAN_ID, (SELECT NAME FROM base_yg WHERE ID=@OPT_MAN_ID), @SM, 3, @OPT_TIME, @Now, @Operator",
                new { dto.ID, dto.SZ_ID, dto.NAME, dto.LB, dto.SZ_MONEY, Ufd, dto.OPT_MAN_ID, dto.SM, dto.OPT_TIME, Now = ModifyDate, Operator }) > 0;
        }

        public bool Update(OtherRegisterDTO dto)
        {
            // UFD, MD, STATUS and createtime stay as inserted; OPT_MAN is looked up again from the
            // employee, and the result is false when no row has this ID.
            return conn.Execute(@"UPDATE QHCZ_EFORM_REGISTER SET SZ_ID=@SZ_ID, NAME=@NAME, LB=@LB, SZ_MONEY=@SZ_MONEY, OPT_MAN_ID=@OPT_MAN_ID,
                    OPT_MAN=(SELECT NAME FROM base_yg WHERE ID=@OPT_MAN_ID), SM=@SM, OPT_TIME=@OPT_TIME, Operator=@Operator WHERE ID=@ID",
                new { dto.ID, dto.SZ_ID, dto.NAME, dto.LB, dto.SZ_MONEY, dto.OPT_MAN_ID, dto.SM, dto.OPT_TIME, Operator }) > 0;
        }
    }
}
