/*
 * Seeds the default commission thresholds for commission id 1 into Yg_Tc_Th with one MERGE on the
 * inherited conn, without a transaction. It can be run repeatedly, because existing thresholds are
 * updated in place instead of duplicated. A scheme's thresholds of performance (th_id) with the
 * bonus each earns (value) are read and replaced, the old rows marked deleted.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Dapper;
using WelteLor.DTO.EmployeeAttendance;
using WelteLor.DTO;

namespace WelteLor.DAL
{
    public class Yg_Tc_ThDAL : BaseDAL, IYg_Tc_ThDAL
    {
        protected override string TableName
        {
            get { return null; }
        }

        public void AddDefault()
        {
            // The source holds nineteen rows, th_id 125 to 575 in steps of 25. name equals th_id
            // and value equals th_id minus 125, so 200 gives 75 and 575 gives 450. Matching is on
            // tc_id and TH_ID among rows not soft-deleted. A match overwrites value and name, so a
            // rerun discards edits to these thresholds, and a threshold that exists only as
            // deleted rows is inserted again. Rows with other th_ids are left untouched.
            const string sql = @"MERGE
                    Yg_Tc_Th t
                    USING (
                        SELECT '1' tc_id,'125' th_id,'125' as name,0 value,'1' ROW_STATUS UNION
                        SELECT '1' tc_id,'150' th_id,'150' as name,25 value,'1' ROW_STATUS UNION
                        SELECT '1' tc_id,'175' th_id,'175' as name,50 value,'1' ROW_STATUS UNION
                        SELECT '1' tc_id,'200' th_id,'200' as name,75 value,'1' ROW_STATUS UNION
                        SELECT '1' tc_id,'225' th_id,'225' as name,100 value,'1' ROW_STATUS UNION
                        SELECT '1' tc_id,'250' th_id,'250' as name,125 value,'1' ROW_STATUS UNION
                        SELECT '1' tc_id,'275' th_id,'275' as name,150 value,'1' ROW_STATUS UNION
                        SELECT '1' tc_id,'300' th_id,'300' as name,175 value,'1' ROW_STATUS UNION
                        SELECT '1' tc_id,'325' th_id,'325' as name,200 value,'1' ROW_STATUS UNION
                        SELECT '1' tc_id,'350' th_id,'350' as name,225 value,'1' ROW_STATUS UNION
                        SELECT '1' tc_id,'375' th_id,'375' as name,250 value,'1' ROW_STATUS UNION
                        SELECT '1' tc_id,'400' th_id,'400' as name,275 value,'1' ROW_STATUS UNION
                        SELECT '1' tc_id,'425' th_id,'425' as name,300 value,'1' ROW_STATUS UNION
                        SELECT '1' tc_id,'450' th_id,'450' as name,325 value,'1' ROW_STATUS UNION
                        SELECT '1' tc_id,'475' th_id,'475' as name,350 value,'1' ROW_STATUS UNION
                        SELECT '1' tc_id,'500' th_id,'500' as name,375 value,'1' ROW_STATUS UNION
                        SELECT '1' tc_id,'525' th_id,'525' as name,400 value,'1' ROW_STATUS UNION
                        SELECT '1' tc_id,'550' th_id,'550' as name,425 value,'1' ROW_STATUS UNION
                        SELECT '1' tc_id,'575' th_id,'575' as name,450 value,'1' ROW_STATUS 

                    ) s
                    ON (t.TF_DEL<>'T' AND t.tc_id=s.tc_id AND t.TH_ID=s.TH_ID)   
                    WHEN MATCHED THEN
                     UPDATE SET value=s.value,
                                name=s.name,
                                USER_ID_OPT='system',
                                DATET_OPT=GETDATE()
                    WHEN NOT MATCHED THEN
	                INSERT(TF_DEL,TF_UPD,TF_UPP,TF_PRINT,USER_ID_OPT,DATET_OPT,tc_id,th_id,name,value)
	                values ('V','V','V','V','system',GETDATE(),s.tc_id,s.th_id,s.name,s.value);";
            var result = this.conn.Execute(sql);
        }

        public List<CommissionThresholdDTO> GetThresholds(string tcID)
        {
            return conn.Query("SELECT th_id, value FROM Yg_Tc_Th WHERE tc_id = @tcID AND TF_DEL <> 'T'", new { tcID })
                .Select(r => new CommissionThresholdDTO
                {
                    THRESHOLD = decimal.Parse((string)r.th_id, CultureInfo.InvariantCulture),
                    BONUS = r.value == null ? 0 : System.Convert.ToDecimal(r.value)
                }).OrderBy(t => t.THRESHOLD).ToList();
        }

        public void SaveThresholds(string tcID, List<CommissionThresholdDTO> rows)
        {
            DALQuery.InTrans(conn, null, t =>
            {
                t.Connection.Execute("UPDATE Yg_Tc_Th SET TF_DEL = 'T', DEL_DATE = GETDATE(), USER_ID_OPTD = @user WHERE tc_id = @tcID AND TF_DEL <> 'T'",
                    new { tcID, user = LoginUserInfo.UserName }, t);
                foreach (CommissionThresholdDTO row in rows)
                    t.Connection.Execute(@"INSERT INTO Yg_Tc_Th (tc_id, th_id, name, value, TF_DEL, TF_UPD, TF_UPP, TF_PRINT, USER_ID_OPT, DATET_OPT)
                        VALUES (@tcID, @th, @th, @bonus, 'V', 'V', 'V', 'V', @user, GETDATE())",
                        new { tcID, th = row.THRESHOLD.ToString("0.##", CultureInfo.InvariantCulture), bonus = row.BONUS, user = LoginUserInfo.UserName }, t);
                return true;
            });
        }
    }
}
