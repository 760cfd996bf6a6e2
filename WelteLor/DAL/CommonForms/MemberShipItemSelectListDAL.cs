/*
 * The member picker's rows (Z_VIEW_CARDINFO, the members with cards): the picker's own column
 * list, source, filter and order, with its values as parameters, one page at a time.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Dapper;
using WelteLor.BLL.CommonForms;

namespace WelteLor.DAL.CommonForms
{
    public class MemberShipItemSelectListDAL : BaseDAL, IMemberShipItemSelectListBLL
    {
        protected override string TableName
        {
            get { return "Z_VIEW_CARDINFO"; }
        }

        public DataTable GetPage(string fields, string source, string where, string order, IDictionary<string, object> parameters,
            int pageNum, int pageSize, out int rowCount)
        {
            DynamicParameters p = new DynamicParameters();
            foreach (KeyValuePair<string, object> kv in parameters)
            {
                p.Add(kv.Key, kv.Value);
            }
            rowCount = conn.ExecuteScalar<int>("SELECT COUNT(*) FROM " + source + " WHERE " + where, p);
            if (pageNum < 1) pageNum = 1;
            DataTable result = new DataTable();
            using (IDataReader reader = conn.ExecuteReader("SELECT " + fields + " FROM " + source + " WHERE " + where + " " + order
                + " LIMIT " + pageSize + " OFFSET " + ((pageNum - 1) * pageSize), p))
            {
                result.Load(reader);
            }
            return result;
        }
    }
}
