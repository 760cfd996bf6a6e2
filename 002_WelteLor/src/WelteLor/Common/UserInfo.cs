/*
 * The logged-in client's industry as the member screens ask for it (UserInfo.SoftTypeEnum): the
 * industry the settings file names ([SYSTEM] SoftIndustry), as the upload client is given it.
 */
namespace WelteLor.Common
{
    public static class UserInfo
    {
        /// <summary>
        /// 行业类型
        /// </summary>
        public static SoftIndustryTypeEnum SoftTypeEnum
        {
            get { return QualeTra.Base.DXCClientCommon.IndustryType; }
        }
    }
}
