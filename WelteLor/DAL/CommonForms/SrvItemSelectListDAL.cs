/*
 * The item picker's queries over the view V_ITEM_SELECT (services F_KIND '1', products '0',
 * packages '2'): one page of a kind's items, filtered by the picker's own conditions (SQL text that
 * the picker writes over the view's columns, aliased a) and by a keyword in the code, name or
 * short code; the categories of a kind for its tree; and the counts of a service left on a card.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Dapper;
using WelteLor.DTO;

namespace WelteLor.DAL.CommonForms
{
    public interface ISrvItemSelectListDAL
    {
        /// <summary>
        /// 一页项目(F_ID, F_BM, F_NAME, F_FPY, F_HXLBBM, F_HXLBMC, F_PRICE ...)，total 为符合条件的总数
        /// </summary>
        DataTable GetItems(string kind, IList<string> conds, string key, int pageNum, int pageSize, out int total);

        /// <summary>
        /// 项目类别(值为类别ID)
        /// </summary>
        IList<ILookupDTO> GetTypes(string kind);

        /// <summary>
        /// 卡上某服务项目剩余的次数
        /// </summary>
        decimal GetCardTimesLeft(string cardID, string srvID);
    }

    public class SrvItemSelectListDAL : BaseDAL, ISrvItemSelectListDAL
    {
        protected override string TableName
        {
            get { return null; }
        }

        public DataTable GetItems(string kind, IList<string> conds, string key, int pageNum, int pageSize, out int total)
        {
            string where = "a.F_KIND = @kind" + string.Concat(conds ?? new List<string>())
                + " AND (@key = '' OR a.F_BM LIKE @like OR a.F_NAME LIKE @like OR a.F_FPY LIKE @like)";
            object args = new { kind, key = key ?? "", like = "%" + key + "%" };
            DataTable all = new DataTable("Items");
            all.Load(conn.ExecuteReader("SELECT a.* FROM V_ITEM_SELECT a WHERE " + where + " ORDER BY a.F_HXLBBM, a.F_BM", args));
            total = all.Rows.Count;
            if (pageNum < 1 || pageSize < 1) return all;
            DataTable page = all.Clone();
            for (int i = (pageNum - 1) * pageSize; i < total && i < pageNum * pageSize; i++)
                page.ImportRow(all.Rows[i]);
            return page;
        }

        public IList<ILookupDTO> GetTypes(string kind)
        {
            return conn.Query(@"SELECT DISTINCT a.F_HXLBBM AS ID, a.F_HXLBMC AS Name FROM V_ITEM_SELECT a
                WHERE a.F_KIND = @kind AND ISNULL(a.F_HXLBBM, '') <> '' ORDER BY a.F_HXLBMC", new { kind })
                .Select(r => (ILookupDTO)new LookupDTO((string)r.ID, (string)r.Name, null)).ToList();
        }

        public decimal GetCardTimesLeft(string cardID, string srvID)
        {
            // 不限次数的项目总有剩余
            return conn.ExecuteScalar<decimal>(@"SELECT CASE WHEN MAX(CASE WHEN c.Unlimited = 1 THEN 1 ELSE 0 END) = 1 THEN 1 ELSE ISNULL(SUM(c.CurrentTimes), 0) END
                FROM Base_ClientSrvCard c WHERE c.ClientID = @cardID AND c.SrvCardID = @srvID AND c.DeleteTag = 0", new { cardID, srvID });
        }
    }
}
