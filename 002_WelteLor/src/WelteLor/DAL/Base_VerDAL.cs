/*
 * Reads the database version from Base_Ver: the highest valid version number (verNum of the rows
 * whose noUse is 1), or an empty string when there is none.
 */
using Dapper;

namespace WelteLor.DAL
{
    /// <summary>
    /// 软件版本号
    /// </summary>
    public class Base_VerDAL : BaseDAL, IBase_VerDAL
    {
        protected override string TableName
        {
            get { return "Base_Ver"; }
        }

        public string GetDbVer()
        {
            return conn.ExecuteScalar<string>("SELECT MAX(verNum) FROM Base_Ver WHERE noUse=1") ?? "";
        }
    }
}
