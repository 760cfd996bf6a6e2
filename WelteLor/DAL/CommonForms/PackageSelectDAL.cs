/*
 * Runs the package picker's queries (over JY_UT_ALLPACKAGES, the packages each store may sell) on
 * the program's database and gives each result as a data set of one table.
 */
using System.Data;
using Dapper;
using WelteLor.BLL.CommonForms;

namespace WelteLor.DAL.CommonForms
{
    public class PackageSelectDAL : BaseDAL, IPackageSelectBLL
    {
        protected override string TableName
        {
            get { return "JY_UT_ALLPACKAGES"; }
        }

        public DataSet GetDataSet(string strSql)
        {
            DataSet ds = new DataSet();
            DataTable dt = new DataTable();
            using (IDataReader reader = conn.ExecuteReader(strSql))
            {
                dt.Load(reader);
            }
            ds.Tables.Add(dt);
            return ds;
        }
    }
}
