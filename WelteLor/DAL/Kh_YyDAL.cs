/*
 * Reads and updates the Kh_Yy application records of the logged-in client, identified by
 * LoginUserInfo.ClientGUID; each method opens its own connection for a single statement.
 */
using System.Linq;
using Dapper;
using WelteLor.DTO;

namespace WelteLor.DAL
{
    public class Kh_YyDAL : BaseDAL, IKh_YyDAL
    {
        protected override string TableName
        {
            get { return null; }
        }

        /// <summary>
        /// 应用到期信息提示信息数
        /// </summary>
        /// <returns></returns>
        public int GetRemindCount()
        {
            // Counts records whose expiry is at least one calendar day ahead. DATEDIFF counts day
            // boundaries, so an expiry later today gives 0 and is excluded, and there is no upper
            // limit on how far ahead the expiry lies.
            const string sql = "SELECT COUNT(ID) FROM Kh_Yy WHERE (JY_GUID=@guid)  and CONVERT(DATETIME,EXPIRE_TIME)>=CONVERT(DATETIME,GETDATE()) and DATEDIFF(DAY,GETDATE(),EXPIRE_TIME)> 0 AND ISNULL(EXPIRE_TIME,'')<> ''";
            using (var conn = helper.OpenConnection())
            {
                return conn.Query<int>(sql, new { guid = LoginUserInfo.ClientGUID }).FirstOrDefault();
            }
        }

        /// <summary>
        /// 获取无效数据数
        /// </summary>
        /// <returns></returns>
        public int GetCountInvalidData()
        {
            const string sql = "SELECT COUNT(ID) FROM KH_YY WHERE (JY_GUID=@guid) AND SYS_CODE='JYDW-WEB' AND  ACTIVATION = 1";
            using (var conn = helper.OpenConnection())
            {
                return conn.Query<int>(sql, new { guid = LoginUserInfo.ClientGUID }).FirstOrDefault();
            }
        }

        /// <summary>
        /// 删除无效数据
        /// </summary>
        /// <returns></returns>
        public int DeleteInvalidData()
        {
            // Rows are not removed: ACTIVATION is cleared on the same rows GetCountInvalidData
            // counts, and the number of changed rows is returned.
            const string sql = "UPDATE KH_YY SET ACTIVATION = 0 WHERE (JY_GUID=@guid) AND SYS_CODE='JYDW-WEB' AND  ACTIVATION = 1";
            using (var conn = helper.OpenConnection())
            {
                return conn.Execute(sql, new { guid = LoginUserInfo.ClientGUID });
            }
        }

    }
}
