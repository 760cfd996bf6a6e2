/*
 * The print settings the report windows read: whether the report templates are landscape
 * ("1") or portrait ("0", the default), from the login store's PRINT settings
 * (SYS_STORE_CONFIG, item ReportTemplateLandscape).
 */
using WelteLor.DAL;

namespace QualeTra.Base
{
    public static class MdiHelper
    {
        public static string StrReportTemplateLandscape
        {
            get
            {
                string strValue;
                return new Sys_RightDAL().GetStoreConfig(LoginUserInfo.Ufd, "PRINT").TryGetValue("ReportTemplateLandscape", out strValue) && strValue == "1" ? "1" : "0";
            }
        }
    }
}
