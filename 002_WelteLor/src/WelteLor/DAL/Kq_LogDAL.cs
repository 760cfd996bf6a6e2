/*
 * Counts and removes the logged-in client's KQ_DAY attendance rows that lie before the system date
 * and were not both opened and closed. Both statements share one filter, so the count predicts
 * what the delete removes.
 */
using System.Linq;
using Dapper;
using WelteLor.DTO;
using System.Transactions;

namespace WelteLor.DAL
{
    public class Kq_LogDAL : BaseDAL, IKq_LogDAL
    {
        protected override string TableName
        {
            get { return null; }
        }


        public int GetCountInvalidData()
        {
            // The date-only comparison spares the system date's own day. The UGUID test on the
            // left-joined user makes the join act as an inner join. A row whose DAY_OPEN and
            // DAY_CLOSE are both NULL satisfies neither inequality and is left alone.
            const string sql = @"select COUNT(ID) 
                                from KQ_DAY a 
                                 LEFT JOIN BASE_USER b on b.USER_ID = a.USER_ID
                                where  CONVERT(DATE,RQ)<CONVERT(DATE,@date)
                                and b.UGUID=@guid
                                and (DAY_OPEN!=1 or DAY_CLOSE!=1)";
            using (var conn = helper.OpenConnection())
            {
                return conn.Query<int>(sql, new { date = MyPubDAL.GetSystemDate(), guid = LoginUserInfo.ClientGUID }).FirstOrDefault();
            }
        }

        public int DeleteInvalidData()
        {
            const string sql = @"delete a  
                                from KQ_DAY a 
                                 LEFT JOIN BASE_USER b on b.USER_ID = a.USER_ID
                                where  CONVERT(DATE,RQ)<CONVERT(DATE,@date)
                                and b.UGUID=@guid
                                and (DAY_OPEN!=1 or DAY_CLOSE!=1)";
            using (var conn = helper.OpenConnection())
            {
                return conn.Execute(sql, new { date = MyPubDAL.GetSystemDate(), guid = LoginUserInfo.ClientGUID });
            }
        }
    }
}
