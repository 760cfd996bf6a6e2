/*
 * Counts follow-up log entries from midnight ten days ago until now, keeping only the latest entry
 * per visit record and service. It counts only entries whose visit record has RowStatus 3 and a
 * grade in the current user's list.
 */
#region using;
using System;
using System.Linq;
using System.Data.SqlClient;
using WelteLor.Common;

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
                importantDegree = this.CurrentUserInfo.ImportantDegree.Replace("'", "").Replace(",", "','");
            }


            ParamCollection pc = new ParamCollection();
            pc.AddParam("@BeginTime", DateTime.Now.Date.AddDays(-10));
            pc.AddParam("@EndTime", DateTime.Now);
            pc.AddParam("@FenDan", importantDegree);

            // Example: a user list "A,B" becomes "A','B" above and "'A','B'" here, which fills IN
            // ({0}).
            string importantValue = string.Format("'{0}'", importantDegree);


            return DbHelperSQL.ToInt(DbHelperSQL.GetSingle(string.Format(sql2, importantValue), pc.ToSqlParams()));


        }

        #endregion;
    }
	#endregion;
}
