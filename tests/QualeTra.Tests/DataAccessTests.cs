/*
 * Runs the DALs' own queries against the class's fixture database. Each test adds rows through a
 * DAL or with raw statements sent by Execute, then reads them back through the DAL and checks the
 * values.
 */
using System;
using System.Data;
using System.Linq;
using QualeTra.Base;
using WelteLor.DAL;
using WelteLor.DTO.BaseInfo;
using Xunit;

namespace QualeTra.Tests
{
    /// <summary>
    /// The DALs' own T-SQL run through the SQL Server stand-in: string '+' chains, ISNULL,
    /// CONVERT(DATE, ...), GETDATE() and DELETE alias FROM ... JOIN return what SQL Server would.
    /// </summary>
    [Collection("Database")]
    public class DataAccessTests : IClassFixture<DatabaseFixture>
    {
        /// <summary>
        /// Goes through the same connection service the DALs use, so raw rows land in the same
        /// database. The service is disposed after its one statement.
        /// </summary>
        private static void Execute(string sql)
        {
            using (var service = new SqlConnectionService())
            {
                service.CreateCommand(sql, service.OpenSqlDbConnection()).ExecuteNonQuery();
            }
        }

        [Fact]
        public void StoreLookupJoinsCodeAndNameWithPlus()
        {
            var lookups = new Base_RegDAL().GetUFDLookups();
            // The store row is not inserted here, so it comes from the schema's data. The code and
            // the name are joined with a hyphen.
            Assert.Contains(lookups, l => l.ID == "001" && l.Text == "001-总店");
        }

        [Fact]
        public void CountItemsForRegisterSkipStoppedItemsAndPrefixTheirName()
        {
            var dal = new Base_Card_JcDAL();
            dal.Add(new CountSetDTO { CardTypeID = "T1", SrvID = "S1", SrvName = "洗发", Times = "5", Price = "10", Unlimited = "0" });
            dal.Add(new CountSetDTO { CardTypeID = "T1", SrvID = "S2", SrvName = "烫发", Times = "5", Price = "10", Unlimited = "0" });
            Execute("UPDATE Base_Card_Jc SET IsStop = '是' WHERE SrvID = 'S2'");
            // S3 skips the DAL and leaves IsStop NULL, so a missing flag must count as not
            // stopped; its name is taken from CardName.
            Execute("INSERT INTO Base_Card_Jc (CardTypeID, SrvID, CardName, IsStop) VALUES ('T1', 'S3', '护理', NULL)");

            var rows = dal.GetAllForRegister().Rows.Cast<DataRow>().ToDictionary(r => (string)r["ID"], r => (string)r["Name"]);
            Assert.Equal("物流合同:洗发", rows["S1"]);
            Assert.Equal("物流合同:护理", rows["S3"]);
            Assert.False(rows.ContainsKey("S2"));
        }

        [Fact]
        public void AttendanceCleanupRemovesOnlyTheUsersEarlierIncompleteDays()
        {
            LoginUserInfo.UserID = "6f1c2a5e-0d3b-4c7a-9e21-5b8d4f0a7c13";
            // The same 10:00 time on every row means only the date decides which day a row belongs
            // to.
            string yesterday = DateTime.Today.AddDays(-1).ToString("yyyy-MM-dd 10:00:00");
            string today = DateTime.Today.ToString("yyyy-MM-dd 10:00:00");
            Execute("INSERT INTO KQ_DAY (RQ, USER_ID, DAY_OPEN, DAY_CLOSE) VALUES ('" + yesterday + "', 'admin', 1, 0), ('"
                + yesterday + "', 'admin', 1, 1), ('" + today + "', 'admin', 0, 0), ('" + yesterday + "', 'other', 0, 0)");

            var dal = new Kq_LogDAL();
            // Only yesterday's opened-but-not-closed 'admin' row counts. The closed one, today's
            // row and the other user's row are left out, and after the delete none are left.
            Assert.Equal(1, dal.GetCountInvalidData());
            Assert.Equal(1, dal.DeleteInvalidData());
            Assert.Equal(0, dal.GetCountInvalidData());
        }
    }
}
