/*
 * The logged-in user as the data-access classes see it. The login fills it once the user is
 * checked (BASE_USER.UGUID, the login name, the department and the edition); the DALs read it for
 * their operator, department and user parameters.
 */
using WelteLor.Common;

namespace WelteLor.DAL
{
    /// <summary>
    /// 登录用户
    /// </summary>
    public static class LoginUserInfo
    {
        /// <summary>
        /// 用户ID(BASE_USER.UGUID)
        /// </summary>
        public static string UserID { get; set; } = "";

        /// <summary>
        /// 登录名(BASE_USER.USER_ID)
        /// </summary>
        public static string UserName { get; set; } = "";

        /// <summary>
        /// 部门编码
        /// </summary>
        public static string Ufd { get; set; } = "";

        /// <summary>
        /// 版本类型
        /// </summary>
        public static SoftTypeEnum SoftType { get; set; } = SoftTypeEnum.SINGLE;

        /// <summary>
        /// 用户可查看的访单等级，逗号分隔(空为默认等级)
        /// </summary>
        public static string ImportantDegree { get; set; } = "";

        /// <summary>
        /// 客户端用户的 UGUID
        /// </summary>
        public static string ClientGUID
        {
            get { return UserID; }
        }

        /// <summary>
        /// 单据中的用户代码(user_id)
        /// </summary>
        public static string FormUser
        {
            get { return UserName; }
        }
    }
}
