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

        public System.Data.DataTable GetSoftver()
        {
            return DB.Select("SELECT BZ1, verNum, noUse FROM Base_Ver ORDER BY noUse DESC, verNum DESC");
        }

        /// <summary>
        /// 行业类型：登录设置的 SoftIndustryType 项，未设置时为 WelteLor
        /// </summary>
        public int GetSoftIndustryType()
        {
            string value;
            int type;
            return Base_UserDAL.LoginConfig(Base_UserDAL.LoginSection).TryGetValue("SoftIndustryType", out value) && int.TryParse(value, out type)
                ? type : (int)WelteLor.Common.SoftIndustryTypeEnum.WelteLor;
        }

        public WelteLor.DTO.Login.PrintSet GetPrintSet()
        {
            return new WelteLor.DTO.Login.PrintSet(Base_UserDAL.LoginConfig("PRINT"));
        }

        public WelteLor.DTO.Login.DispatchSet GetDispatchSet()
        {
            return new WelteLor.DTO.Login.DispatchSet(Base_UserDAL.LoginConfig("DISPATCH"));
        }

        public WelteLor.DTO.Login.WorkshopSet GetWorkshopSet()
        {
            return new WelteLor.DTO.Login.WorkshopSet(Base_UserDAL.LoginConfig("WORKSHOP"));
        }
    }
}
