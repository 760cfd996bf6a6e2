/*
 * The other program's SQL helper as LoginUsersSetForm calls it: the program's DbHelperSQL under
 * that program's method names (a data set, a statement, a single value).
 */
using System.Data;

namespace WelteLor.DAL
{
    public class SQLDALConnection : DbHelperSQL
    {
        public DataSet GetDataSetSql(string strSql)
        {
            return Query(strSql);
        }

        public object ExecuteSqlRet(string strSql)
        {
            return GetSingle(strSql);
        }
    }
}
