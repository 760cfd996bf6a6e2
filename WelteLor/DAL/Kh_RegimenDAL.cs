/*
 * Treatment records (疗程档案, T_RegimenSetInfo, one a member): the members (by card number, name
 * or phone) with their record if they have one (its doctor, weight, plan, last saved), and starting
 * a member's record with its doctor, which RegimenSetForm then fills in.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dapper;
using WelteLor.DTO.CustomerSrv;

namespace WelteLor.DAL
{
    public interface IKh_RegimenDAL
    {
        /// <summary>
        /// 会员及其治疗方案;onlyWithPlan 为 true 时只取已有方案的会员
        /// </summary>
        List<RegimenListDTO> GetList(string key, bool onlyWithPlan);
        bool HasRecord(string clientID);
        bool StartRecord(string clientID, string doctorID);
    }

    /// <summary>
    /// 疗程档案
    /// </summary>
    public class Kh_RegimenDAL : BaseDAL, IKh_RegimenDAL
    {
        protected override string TableName
        {
            get { return "T_RegimenSetInfo"; }
        }

        public List<RegimenListDTO> GetList(string key, bool onlyWithPlan)
        {
            key = (key ?? "").Trim();
            return conn.Query<RegimenListDTO>(@"SELECT k.ID AS KH_ID, k.CARDNO, k.NAME AS KH_NAME, k.MOB,
                    CASE WHEN r.ClientID IS NULL THEN 0 ELSE 1 END AS HAS_PLAN, ISNULL(y.NAME,'') AS DOCTOR_NAME,
                    r.Weight AS WEIGHT, r.Plan AS PLAN, r.AddTime AS ADD_TIME
                FROM Base_kh k LEFT JOIN T_RegimenSetInfo r ON r.ClientID = k.ID LEFT JOIN base_yg y ON y.ID = r.DoctorID
                WHERE k.DeleteTag = 0 AND (@only = 0 OR r.ClientID IS NOT NULL)
                    AND (@key = '' OR k.CARDNO LIKE @like OR k.NAME LIKE @like OR k.MOB LIKE @like)
                ORDER BY CASE WHEN r.ClientID IS NULL THEN 1 ELSE 0 END, k.CARDNO",
                new { key, like = "%" + key + "%", only = onlyWithPlan ? 1 : 0 }).ToList();
        }

        public bool HasRecord(string clientID)
        {
            return conn.ExecuteScalar<int>("SELECT COUNT(*) FROM T_RegimenSetInfo WHERE ClientID = @clientID", new { clientID }) > 0;
        }

        public bool StartRecord(string clientID, string doctorID)
        {
            return conn.Execute(@"INSERT INTO T_RegimenSetInfo (ClientID, DoctorID, AddUserID, AddTime) VALUES (@clientID, @doctorID, @user, @now)",
                new { clientID, doctorID, user = LoginUserInfo.UserID, now = ModifyDate.ToString() }) > 0;
        }
    }
}
