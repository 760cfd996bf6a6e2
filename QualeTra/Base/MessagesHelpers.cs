/*
 * What Messages asks of the session: the edition it runs as (Utility.SoftType, the logged-in
 * edition's name) and the trial edition's name (Contant.SOFT_TRAIL), which no edition of this
 * program has, so the power-check text is the no-permission one.
 */
using WelteLor.DAL;

namespace QualeTra.Base
{
    public static class Utility
    {
        /// <summary>
        /// 当前版本名
        /// </summary>
        public static string SoftType
        {
            get { return LoginUserInfo.SoftType.ToString(); }
        }
    }

    public static class Contant
    {
        /// <summary>
        /// 试用版
        /// </summary>
        public const string SOFT_TRAIL = "TRIAL";
    }
}
