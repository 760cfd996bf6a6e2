/*
 * Counts and removes the logged-in client's KQ_DAY attendance rows that lie before the system date
 * and were not both opened and closed. Both statements share one filter, so the count predicts
 * what the delete removes. The attendance jobs read and write the rows of the store's employees
 * (USER_ID is the employee number, joined to base_yg for the name and store) and the store's
 * clock-in and clock-out times (SYS_STORE_CONFIG, section KQ).
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dapper;
using WelteLor.DTO;
using WelteLor.DTO.EmployeeAttendance;
using System.Transactions;

namespace WelteLor.DAL
{
    /// <summary>
    /// The count and delete methods open a connection for each call, while the attendance and
    /// clock-time methods run on conn from BaseDAL.
    /// </summary>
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
                // The cutoff is MyPubDAL's system date rather than the local clock, and only users
                // carrying the logged-in client's GUID are included.
                return conn.Query<int>(sql, new { date = MyPubDAL.GetSystemDate(), guid = LoginUserInfo.ClientGUID }).FirstOrDefault();
            }
        }

        /// <summary>
        /// Uses the same filter as GetCountInvalidData, so with no changes in between it removes
        /// exactly the rows that method counted. delete a removes KQ_DAY rows only, and the joined
        /// BASE_USER rows stay. It returns the number of rows deleted.
        /// </summary>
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

        /// <summary>
        /// The inner join to base_yg hides attendance rows whose USER_ID has no employee, and
        /// TYPE_NAME falls back to an empty string. Callers append their own WHERE, which the
        /// trailing space keeps apart from the last join.
        /// </summary>
        private const string AttendanceSelect = @"SELECT k.ID, k.RQ, k.USER_ID, y.NAME AS EMPLOYEE_NAME, k.DAY_OPEN, k.DAY_CLOSE, k.OPEN_TIME, k.CLOSE_TIME,
                k.TYPE_CODE, ISNULL(d.FieldContentName,'') AS TYPE_NAME, k.BZ
                FROM KQ_DAY k INNER JOIN base_yg y ON y.ID = k.USER_ID
                LEFT JOIN Base_SystemDictionary d ON d.FieldCode = 'AttendanceType' AND d.FieldContentCode = k.TYPE_CODE ";

        public List<AttendanceDTO> GetAttendanceList(AttendanceQry qry, string ufd)
        {
            // The range is half-open on whole days: both ends are cut to midnight and the end
            // moves one day on, so every time on EndDate's day is included. A null or empty
            // EmployeeID makes @emp empty, which lets every employee of ufd through.
            return conn.Query<AttendanceDTO>(AttendanceSelect + @"WHERE y.ufd = @ufd AND k.RQ >= @begin AND k.RQ < @end
                AND (@emp = '' OR k.USER_ID = @emp) ORDER BY k.RQ, k.USER_ID",
                new { ufd, begin = qry.BeginDate.Date, end = qry.EndDate.Date.AddDays(1), emp = qry.EmployeeID ?? "" }).ToList();
        }

        public AttendanceDTO GetAttendance(int id)
        {
            // Null when no row has this ID or its employee is missing from base_yg.
            return conn.Query<AttendanceDTO>(AttendanceSelect + "WHERE k.ID = @id", new { id }).FirstOrDefault();
        }

        public AttendanceDTO GetDay(string employeeID, DateTime day)
        {
            // RQ must equal the day's midnight, which is how AddAttendance stores it, so a row
            // saved with a time of day is not found.
            return conn.Query<AttendanceDTO>(AttendanceSelect + "WHERE k.USER_ID = @employeeID AND k.RQ = @day",
                new { employeeID, day = day.Date }).FirstOrDefault();
        }

        public int AddAttendance(AttendanceDTO dto)
        {
            // RQ is stored as the date alone, so a time on the DTO's date is dropped.
            conn.Execute(@"INSERT INTO KQ_DAY (RQ, USER_ID, DAY_OPEN, DAY_CLOSE, OPEN_TIME, CLOSE_TIME, TYPE_CODE, BZ)
                VALUES (@RQ, @USER_ID, @DAY_OPEN, @DAY_CLOSE, @OPEN_TIME, @CLOSE_TIME, @TYPE_CODE, @BZ)",
                new { RQ = dto.RQ.Date, dto.USER_ID, dto.DAY_OPEN, dto.DAY_CLOSE, dto.OPEN_TIME, dto.CLOSE_TIME, dto.TYPE_CODE, dto.BZ });
            // The ID is read back by employee and day; ExecuteScalar takes the first row, so with
            // several rows for that pair the server's row order decides.
            return conn.ExecuteScalar<int>("SELECT ID FROM KQ_DAY WHERE USER_ID = @USER_ID AND RQ = @RQ", new { dto.USER_ID, RQ = dto.RQ.Date });
        }

        public bool UpdateAttendance(AttendanceDTO dto)
        {
            // RQ and USER_ID stay unchanged; true means at least one row with that ID was updated.
            return conn.Execute(@"UPDATE KQ_DAY SET DAY_OPEN = @DAY_OPEN, DAY_CLOSE = @DAY_CLOSE, OPEN_TIME = @OPEN_TIME, CLOSE_TIME = @CLOSE_TIME,
                TYPE_CODE = @TYPE_CODE, BZ = @BZ WHERE ID = @ID",
                new { dto.ID, dto.DAY_OPEN, dto.DAY_CLOSE, dto.OPEN_TIME, dto.CLOSE_TIME, dto.TYPE_CODE, dto.BZ }) > 0;
        }

        public ClockInTimeDTO GetClockInTime(string ufd)
        {
            // Item names match ignoring case, and ToDictionary throws if two ITEM values differ
            // only in case.
            Dictionary<string, string> items = conn.Query("SELECT ITEM, ITEM_VALUE FROM SYS_STORE_CONFIG WHERE UFD = @ufd AND SECTION = 'KQ'", new { ufd })
                .ToDictionary(r => (string)r.ITEM, r => (string)r.ITEM_VALUE, StringComparer.OrdinalIgnoreCase);
            string strIn, strOut;
            // A missing or empty setting falls back to 09:00 for clock-in and 18:00 for clock-out.
            return new ClockInTimeDTO
            {
                ClockInTime = items.TryGetValue("ClockInTime", out strIn) && !string.IsNullOrEmpty(strIn) ? strIn : "09:00",
                ClockOutTime = items.TryGetValue("ClockOutTime", out strOut) && !string.IsNullOrEmpty(strOut) ? strOut : "18:00"
            };
        }

        public bool SetClockInTime(string ufd, ClockInTimeDTO dto)
        {
            // Both items are written through DALQuery.InTrans, each statement on transaction t,
            // clock-in first and then clock-out.
            return DALQuery.InTrans(conn, null, t =>
            {
                foreach (KeyValuePair<string, string> item in new Dictionary<string, string> { { "ClockInTime", dto.ClockInTime }, { "ClockOutTime", dto.ClockOutTime } })
                {
                    var p = new { ufd, item = item.Key, value = item.Value };
                    // The update comes first, and only when it changes no row for this store,
                    // section KQ and item is a new row inserted.
                    if (t.Connection.Execute("UPDATE SYS_STORE_CONFIG SET ITEM_VALUE = @value WHERE UFD = @ufd AND SECTION = 'KQ' AND ITEM = @item", p, t) == 0)
                        t.Connection.Execute("INSERT INTO SYS_STORE_CONFIG (UFD, SECTION, ITEM, ITEM_VALUE) VALUES (@ufd, 'KQ', @item, @value)", p, t);
                }
                return true;
            });
        }
    }
}
