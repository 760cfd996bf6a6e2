/*
 * Holds the logged-in user's ID, software edition and the visit levels the user may see, all set
 * once by the constructor and read-only after that.
 */
using WelteLor.Common;

namespace WelteLor.DAL
{
    /// <summary>
    /// 当前登录用户信息
    /// </summary>
    public class CurrentUserInfo
    {
        /// <summary>
        /// The values are stored as given and nothing is checked, so a null or empty
        /// importantDegree is kept as it is.
        /// </summary>
        public CurrentUserInfo(string userID, SoftTypeEnum softType, string importantDegree)
        {
            ImportantDegree = importantDegree;
            UserID = userID;
            SoftType = softType;
        }

        /// <summary>
        /// 用户ID
        /// </summary>
        public string UserID { get; private set; }

        /// <summary>
        /// 版本类型
        /// </summary>
        public SoftTypeEnum SoftType { get; private set; }

        /// <summary>
        /// 可查看的访单等级，逗号分隔
        /// </summary>
        public string ImportantDegree { get; private set; }
    }
}
