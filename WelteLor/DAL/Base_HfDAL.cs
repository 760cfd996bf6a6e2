/*
 * Counts follow-up log entries from midnight ten days ago until now, keeping only the latest entry
 * per visit record and service. It counts only entries whose visit record has RowStatus 3 and a
 * grade in the current user's list.
 * The store's follow-up calls (预约回访, Base_Hf): those due by a day or of a period, one follow-up,
 * scheduling one, recording a call made (Base_Hf_Log; the follow-up is done, or due again on the
 * call's next date), a member's log of calls, the calls of a period, and the number due today
 * (the 回访 badge).
 */
#region using;
using System;
using System.Linq;
using System.Collections.Generic;
using System.Data.SqlClient;
using Dapper;
using WelteLor.Common;
using WelteLor.DTO.CustomerSrv;

#endregion;

namespace WelteLor.DAL
{
	#region Base_HfDAL Impl

    public class Base_HfDAL : BaseDAL, IBase_HfDAL
	{
        #region Protected Methods
        protected override string TableName
        {
            get { return "Base_Hf"; }
        }
        #endregion;
        #region Interface Methods

        public int GetRemindCountRevisit()
        {
            // ROW_NUMBER orders by step and then time, both descending, so RowNum 1 is the latest
            // entry at the highest step.
            string sql2 = @"SELECT COUNT(0) FROM 
(
	SELECT 
	jl.WXId, jl.跟踪结果 操作结果,jl.跟踪内容,jl.ID,jl.是否短信
	,jl.步骤,jl.是否发送,jl.失访原因
	,ROW_NUMBER() OVER (PARTITION BY jl.WXId,jl.SrvID ORDER BY jl.步骤 DESC, jl.时间 DESC) RowNum
	FROM dbo.Client_FollowedItemLog jl WHERE jl.时间 BETWEEN @BeginTime AND @EndTime AND jl.DOWNFLAG = 0 
    and (select sum(1) from dbo.SplitString(@FenDan,',',1) where Value = '?访' or Value = '专业?访') > 0
)
b JOIN dbo.Base_Client_WXInfo d
ON b.WXId = d.ID
LEFT JOIN dbo.Base_Client cc ON d.ClientID = cc.ClientID
WHERE b.RowNum = 1 
AND d.[访单等级] IN ({0}) AND d.RowStatus = 3 ";


            string importantDegree = @"一级,二级";
            if (!string.IsNullOrEmpty(this.CurrentUserInfo.ImportantDegree))
            {
                importantDegree = this.CurrentUserInfo.ImportantDegree.Replace("'", "");
            }


            ParamCollection pc = new ParamCollection();
            pc.AddParam("@BeginTime", DateTime.Now.Date.AddDays(-10));
            pc.AddParam("@EndTime", DateTime.Now);
            pc.AddParam("@FenDan", importantDegree);

            // Example: a user list "A,B" becomes "'A','B'" here, which fills IN
            // ({0}).
            string importantValue = string.Format("'{0}'", importantDegree.Replace(",", "','"));


            return DbHelperSQL.ToInt(DbHelperSQL.GetSingle(string.Format(sql2, importantValue), pc.ToSqlParams()));


        }

        private const string ReVisitSelect = @"SELECT h.ID, h.KH_ID, k.CARDNO, k.NAME AS KH_NAME, k.MOB, h.HF_DATE, h.CONTENT, h.SRV_NAME, h.DNO,
                h.YG_ID, ISNULL(y.NAME,'') AS YG_NAME, h.STATE, (SELECT COUNT(*) FROM Base_Hf_Log l WHERE l.HF_ID = h.ID) AS TIMES
            FROM Base_Hf h LEFT JOIN Base_kh k ON k.ID = h.KH_ID LEFT JOIN base_yg y ON y.ID = h.YG_ID ";

        private const string LogSelect = @"SELECT l.ID, ISNULL(l.HF_ID, 0) AS HF_ID, l.KH_ID, k.CARDNO, k.NAME AS KH_NAME, l.LOG_TIME, l.YG_ID,
                ISNULL(y.NAME,'') AS YG_NAME, l.RESULT, l.CONTENT, l.NEXT_DATE, l.CREATE_BY
            FROM Base_Hf_Log l LEFT JOIN Base_kh k ON k.ID = l.KH_ID LEFT JOIN base_yg y ON y.ID = l.YG_ID ";

        /// <summary>
        /// 门店的回访:state 为 0 时是到 end 为止待回访的(不论开始日期),否则是 begin 到 end 之间已回访的;
        /// key 查卡号、姓名或电话
        /// </summary>
        public List<ReVisitDTO> GetReVisits(string ufd, DateTime begin, DateTime end, string key, int state)
        {
            key = (key ?? "").Trim();
            return conn.Query<ReVisitDTO>(ReVisitSelect + @"WHERE h.UFD = @ufd AND h.STATE = @state AND h.HF_DATE < @end
                AND (@state = 0 OR h.HF_DATE >= @begin)
                AND (@key = '' OR k.CARDNO LIKE @like OR k.NAME LIKE @like OR k.MOB LIKE @like)
                ORDER BY h.HF_DATE, h.ID",
                new { ufd, state, begin = begin.Date, end = end.Date.AddDays(1), key, like = "%" + key + "%" }).ToList();
        }

        public ReVisitDTO GetReVisit(int id)
        {
            return conn.Query<ReVisitDTO>(ReVisitSelect + "WHERE h.ID = @id", new { id }).FirstOrDefault();
        }

        public int AddReVisit(ReVisitDTO dto)
        {
            conn.Execute(@"INSERT INTO Base_Hf (UFD, KH_ID, HF_DATE, CONTENT, SRV_NAME, DNO, YG_ID, STATE, CREATE_BY, CREATE_TIME)
                VALUES (@ufd, @KH_ID, @HF_DATE, @CONTENT, @SRV_NAME, @DNO, @YG_ID, 0, @user, @now)",
                new { ufd = LoginUserInfo.Ufd, dto.KH_ID, HF_DATE = dto.HF_DATE.Date, dto.CONTENT, dto.SRV_NAME, dto.DNO, dto.YG_ID, user = LoginUserInfo.UserName, now = DateTime.Now });
            return conn.ExecuteScalar<int>("SELECT @@IDENTITY");
        }

        /// <summary>
        /// 记一次回访;有回访单时,有下次回访日期则改到该日期再回访,否则回访完成
        /// </summary>
        public int AddLog(ReVisitLogDTO log)
        {
            using (var t = conn.BeginTransaction())
            {
                conn.Execute(@"INSERT INTO Base_Hf_Log (HF_ID, UFD, KH_ID, LOG_TIME, YG_ID, RESULT, CONTENT, NEXT_DATE, CREATE_BY)
                    VALUES (@HF_ID, @ufd, @KH_ID, @LOG_TIME, @YG_ID, @RESULT, @CONTENT, @NEXT_DATE, @user)",
                    new { HF_ID = log.HF_ID == 0 ? (int?)null : log.HF_ID, ufd = LoginUserInfo.Ufd, log.KH_ID, log.LOG_TIME, log.YG_ID, log.RESULT,
                        log.CONTENT, NEXT_DATE = log.NEXT_DATE.HasValue ? log.NEXT_DATE.Value.Date : (DateTime?)null, user = LoginUserInfo.UserName }, t);
                int id = conn.ExecuteScalar<int>("SELECT @@IDENTITY", null, t);
                if (log.HF_ID != 0)
                {
                    conn.Execute(log.NEXT_DATE.HasValue ? "UPDATE Base_Hf SET HF_DATE = @next WHERE ID = @id" : "UPDATE Base_Hf SET STATE = 1 WHERE ID = @id",
                        new { id = log.HF_ID, next = log.NEXT_DATE.HasValue ? log.NEXT_DATE.Value.Date : (DateTime?)null }, t);
                }
                t.Commit();
                return id;
            }
        }

        /// <summary>
        /// 会员的回访记录,新的在前
        /// </summary>
        public List<ReVisitLogDTO> GetMemberLogs(string khID)
        {
            return conn.Query<ReVisitLogDTO>(LogSelect + "WHERE l.KH_ID = @khID ORDER BY l.LOG_TIME DESC, l.ID DESC", new { khID }).ToList();
        }

        /// <summary>
        /// 门店一段时间的回访记录,key 查卡号或姓名
        /// </summary>
        public List<ReVisitLogDTO> GetLogs(string ufd, DateTime begin, DateTime end, string key)
        {
            key = (key ?? "").Trim();
            return conn.Query<ReVisitLogDTO>(LogSelect + @"WHERE l.UFD = @ufd AND l.LOG_TIME >= @begin AND l.LOG_TIME < @end
                AND (@key = '' OR k.CARDNO LIKE @like OR k.NAME LIKE @like) ORDER BY l.LOG_TIME DESC, l.ID DESC",
                new { ufd, begin = begin.Date, end = end.Date.AddDays(1), key, like = "%" + key + "%" }).ToList();
        }

        /// <summary>
        /// 门店到今天为止待回访的数目
        /// </summary>
        public int GetRemindCountDue()
        {
            return conn.ExecuteScalar<int>("SELECT COUNT(*) FROM Base_Hf WHERE UFD = @ufd AND STATE = 0 AND HF_DATE < @end",
                new { ufd = LoginUserInfo.Ufd, end = MyPubDAL.GetSystemDate().Date.AddDays(1) });
        }

        #endregion;
    }
	#endregion;
}
