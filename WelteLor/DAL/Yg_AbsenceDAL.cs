/*
 * Employee absences (缺勤管理, YG_ABSENCE) and appraisals (员工评分, YG_APPRAISE) of the store's
 * employees: the list of a period (by the absence's first day or the appraisal's date, for one
 * employee or all), one row, adding, changing and deleting one, with the login name of who did it
 * (OPERATOR). Names come from base_yg and the
 * type names from the dictionary (AbsenceType, AppraiseType).
 */
using System.Collections.Generic;
using System.Linq;
using Dapper;
using WelteLor.DTO.EmployeeAttendance;

namespace WelteLor.DAL
{
    public interface IYg_AbsenceDAL
    {
        List<AbsenceDTO> GetList(AttendanceQry qry, string ufd);
        AbsenceDTO Get(int id);
        bool Add(AbsenceDTO dto);
        bool Update(AbsenceDTO dto);
        bool Delete(int id);
    }

    public interface IYg_AppraiseDAL
    {
        List<EmployeeAppraiseDTO> GetList(AttendanceQry qry, string ufd);
        EmployeeAppraiseDTO Get(int id);
        bool Add(EmployeeAppraiseDTO dto);
        bool Update(EmployeeAppraiseDTO dto);
        bool Delete(int id);
    }

    /// <summary>
    /// 员工缺勤
    /// </summary>
    public class Yg_AbsenceDAL : BaseDAL, IYg_AbsenceDAL
    {
        protected override string TableName
        {
            get { return "YG_ABSENCE"; }
        }

        /// <summary>
        /// Shared SELECT that the methods below extend with a WHERE clause, hence the trailing
        /// space. The INNER JOIN drops absences whose EMPLOYEE_ID has no base_yg row. The LEFT JOIN
        /// turns a TYPE_CODE missing from the AbsenceType dictionary into an empty TYPE_NAME.
        /// </summary>
        private const string Select = @"SELECT a.ID, a.EMPLOYEE_ID, y.NAME AS EMPLOYEE_NAME, a.TYPE_CODE, ISNULL(d.FieldContentName,'') AS TYPE_NAME,
                a.BEGIN_DATE, a.END_DATE, a.DAYS, a.REASON, a.OPERATOR
                FROM YG_ABSENCE a INNER JOIN base_yg y ON y.ID = a.EMPLOYEE_ID
                LEFT JOIN Base_SystemDictionary d ON d.FieldCode = 'AbsenceType' AND d.FieldContentCode = a.TYPE_CODE ";

        public List<AbsenceDTO> GetList(AttendanceQry qry, string ufd)
        {
            // Returns the absences whose first day falls within the whole days from qry.BeginDate
            // to qry.EndDate. The store filter is on the employee's ufd, not on the absence's UFD
            // column. The end is exclusive and one day later: a query from day 1 to day 3 keeps
            // BEGIN_DATE from midnight of day 1 up to, but not including, midnight of day 4. A
            // null EmployeeID becomes '', which makes the employee condition true for every row.
            return conn.Query<AbsenceDTO>(Select + @"WHERE y.ufd = @ufd AND a.BEGIN_DATE >= @begin AND a.BEGIN_DATE < @end
                AND (@emp = '' OR a.EMPLOYEE_ID = @emp) ORDER BY a.BEGIN_DATE, a.EMPLOYEE_ID",
                new { ufd, begin = qry.BeginDate.Date, end = qry.EndDate.Date.AddDays(1), emp = qry.EmployeeID ?? "" }).ToList();
        }

        public AbsenceDTO Get(int id)
        {
            // Not limited to the store; when no row has this ID, FirstOrDefault gives the DTO
            // type's default.
            return conn.Query<AbsenceDTO>(Select + "WHERE a.ID = @id", new { id }).FirstOrDefault();
        }

        public bool Add(AbsenceDTO dto)
        {
            // ID is not supplied. UFD comes from the Ufd member rather than from the DTO, OPERATOR
            // from the logged-in user's name and MODIFY_DATE from ModifyDate. The result is true
            // when the row was inserted.
            return conn.Execute(@"INSERT INTO YG_ABSENCE (EMPLOYEE_ID, TYPE_CODE, BEGIN_DATE, END_DATE, DAYS, REASON, UFD, OPERATOR, MODIFY_DATE)
                VALUES (@EMPLOYEE_ID, @TYPE_CODE, @BEGIN_DATE, @END_DATE, @DAYS, @REASON, @ufd, @Operator, @ModifyDate)",
                new { dto.EMPLOYEE_ID, dto.TYPE_CODE, dto.BEGIN_DATE, dto.END_DATE, dto.DAYS, dto.REASON, ufd = Ufd, Operator = LoginUserInfo.UserName, ModifyDate }) > 0;
        }

        public bool Update(AbsenceDTO dto)
        {
            // Matches on dto.ID alone and leaves UFD as it was, while OPERATOR and MODIFY_DATE are
            // overwritten with the current user and time. The result is false when no row has that
            // ID.
            return conn.Execute(@"UPDATE YG_ABSENCE SET EMPLOYEE_ID = @EMPLOYEE_ID, TYPE_CODE = @TYPE_CODE, BEGIN_DATE = @BEGIN_DATE, END_DATE = @END_DATE,
                DAYS = @DAYS, REASON = @REASON, OPERATOR = @Operator, MODIFY_DATE = @ModifyDate WHERE ID = @ID",
                new { dto.ID, dto.EMPLOYEE_ID, dto.TYPE_CODE, dto.BEGIN_DATE, dto.END_DATE, dto.DAYS, dto.REASON, Operator = LoginUserInfo.UserName, ModifyDate }) > 0;
        }

        public bool Delete(int id)
        {
            // Removes the row itself, so it cannot be read back; the result is false when the ID
            // matches nothing.
            return conn.Execute("DELETE FROM YG_ABSENCE WHERE ID = @id", new { id }) > 0;
        }
    }

    /// <summary>
    /// 员工评分
    /// </summary>
    public class Yg_AppraiseDAL : BaseDAL, IYg_AppraiseDAL
    {
        protected override string TableName
        {
            get { return "YG_APPRAISE"; }
        }

        /// <summary>
        /// Same shape as the absence query, with RQ as the date and the AppraiseType dictionary for
        /// the type name; SCORE and CONTENT come back as stored.
        /// </summary>
        private const string Select = @"SELECT a.ID, a.EMPLOYEE_ID, y.NAME AS EMPLOYEE_NAME, a.RQ, a.TYPE_CODE, ISNULL(d.FieldContentName,'') AS TYPE_NAME,
                a.SCORE, a.CONTENT, a.OPERATOR
                FROM YG_APPRAISE a INNER JOIN base_yg y ON y.ID = a.EMPLOYEE_ID
                LEFT JOIN Base_SystemDictionary d ON d.FieldCode = 'AppraiseType' AND d.FieldContentCode = a.TYPE_CODE ";

        public List<EmployeeAppraiseDTO> GetList(AttendanceQry qry, string ufd)
        {
            // Same day window as the absence list, applied to RQ: the end date plus one day,
            // exclusive.
            return conn.Query<EmployeeAppraiseDTO>(Select + @"WHERE y.ufd = @ufd AND a.RQ >= @begin AND a.RQ < @end
                AND (@emp = '' OR a.EMPLOYEE_ID = @emp) ORDER BY a.RQ, a.EMPLOYEE_ID",
                new { ufd, begin = qry.BeginDate.Date, end = qry.EndDate.Date.AddDays(1), emp = qry.EmployeeID ?? "" }).ToList();
        }

        public EmployeeAppraiseDTO Get(int id)
        {
            return conn.Query<EmployeeAppraiseDTO>(Select + "WHERE a.ID = @id", new { id }).FirstOrDefault();
        }

        public bool Add(EmployeeAppraiseDTO dto)
        {
            return conn.Execute(@"INSERT INTO YG_APPRAISE (EMPLOYEE_ID, RQ, TYPE_CODE, SCORE, CONTENT, UFD, OPERATOR, MODIFY_DATE)
                VALUES (@EMPLOYEE_ID, @RQ, @TYPE_CODE, @SCORE, @CONTENT, @ufd, @Operator, @ModifyDate)",
                new { dto.EMPLOYEE_ID, dto.RQ, dto.TYPE_CODE, dto.SCORE, dto.CONTENT, ufd = Ufd, Operator = LoginUserInfo.UserName, ModifyDate }) > 0;
        }

        public bool Update(EmployeeAppraiseDTO dto)
        {
            return conn.Execute(@"UPDATE YG_APPRAISE SET EMPLOYEE_ID = @EMPLOYEE_ID, RQ = @RQ, TYPE_CODE = @TYPE_CODE, SCORE = @SCORE, CONTENT = @CONTENT,
                OPERATOR = @Operator, MODIFY_DATE = @ModifyDate WHERE ID = @ID",
                new { dto.ID, dto.EMPLOYEE_ID, dto.RQ, dto.TYPE_CODE, dto.SCORE, dto.CONTENT, Operator = LoginUserInfo.UserName, ModifyDate }) > 0;
        }

        public bool Delete(int id)
        {
            return conn.Execute("DELETE FROM YG_APPRAISE WHERE ID = @id", new { id }) > 0;
        }
    }
}
