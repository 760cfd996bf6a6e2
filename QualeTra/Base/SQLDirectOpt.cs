/*
 * Runs a query text directly on the program's database (through wdb) and answers its first
 * result set; null when the query fails.
 */
using System.Data;

namespace QualeTra.Base
{
    public class SQLDirectOpt
    {
        private static readonly SQLDirectOpt m_instance = new SQLDirectOpt();

        public static SQLDirectOpt Instance
        {
            get { return m_instance; }
        }

        public DataTable DtReadData(string strSql)
        {
            wdb db = new wdb();
            DataSet ds = db.GetDataSet(strSql, 0);
            return db.StrLastWdbMessage == string.Empty && ds.Tables.Count > 0 ? ds.Tables[0] : null;
        }
    }
}
