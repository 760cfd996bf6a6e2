/*
 * Checks two queries the main window relies on against seeded rows: the stored procedure behind
 * the phone list, and the appointment reminder window's count. Execute writes the rows directly
 * with SQL. Each test sets LoginUserInfo.Ufd to store 001 first, so the rows seeded for store 002
 * are the other store's, which must not show.
 */
using System.Data;
using QualeTra.Base;
using WelteLor.DAL;
using Xunit;

namespace QualeTra.Tests
{
    [Collection("Database")]
    public class MainFormRestoredTests : IClassFixture<DatabaseFixture>
    {
        private static int Execute(string sql)
        {
            using (IDbConnection conn = new DALHelper().OpenConnection())
            using (IDbCommand cmd = conn.CreateCommand())
            {
                cmd.CommandText = sql;
                return cmd.ExecuteNonQuery();
            }
        }

        // The single window's phone list procedure answers the store's working employees, in
        // number order, the same rows as the employee DAL's phone list.
        [Fact]
        public void PhoneListProcedureAnswersTheStoresWorkingEmployees()
        {
            LoginUserInfo.Ufd = "001";
            // Four employees: two working in 001, inserted out of number order; one with state 0;
            // and one working in 002. Only 0001 and 0002 should come back, with 0001 first.
            Execute(@"INSERT INTO base_yg (ID, NAME, ufd, state, TEL) VALUES ('0002', '李娜', '001', 1, '13900000002'),
                ('0001', '张伟', '001', 1, '13900000001'), ('0003', '离职', '001', 0, '13900000003'), ('0004', '分店', '002', 1, '13900000004')");

            // The procedure is called with a single requested column, EMPLOYEE_NO. The rows are
            // then compared with Base_YgDAL.GetPhoneList for store 001 to show that both paths
            // agree.
            DataTable dt = new MasterDB().EXEC_Table(UseProcName.DXC_YG_GET_TELEPHONE_LIST, LocalDxcContainer.Current.ItemIDList(new string[] { "EMPLOYEE_NO" }));

            Assert.Equal(2, dt.Rows.Count);
            Assert.Equal("0001", dt.Rows[0]["EMPLOYEE_NO"]);
            Assert.Equal("张伟", dt.Rows[0]["EMPLOYEE_NAME"]);
            Assert.Equal("13900000002", dt.Rows[1]["TEL"]);
            DataTable fromDal = new Base_YgDAL().GetPhoneList("001");
            Assert.Equal(fromDal.Rows.Count, dt.Rows.Count);
            Assert.Equal(fromDal.Rows[1]["EMPLOYEE_NO"], dt.Rows[1]["EMPLOYEE_NO"]);
        }

        // The appointment reminder lists the store's open appointments of today: not another
        // store's, not tomorrow's, not one the customer has come to.
        [Fact]
        public void AppointmentReminderCountsTodaysOpenAppointmentsOfTheStore()
        {
            LoginUserInfo.Ufd = "001";
            // Today's midnight plus 23 hours is still today, and plus 33 hours is tomorrow; STATE
            // 1 is the booking the customer has come to. Only the first row is in store 001, today
            // and open.
            Execute(@"INSERT INTO KH_ORDER (UFD, KH_NAME, ORDER_TEL, ORDER_TIME, ORDER_ITEM, STATE) VALUES
                ('001', '赵敏', '13700000001', DATE_ADD(CURDATE(), INTERVAL 23 HOUR), '剪发', 0),
                ('002', '分店', '13700000002', DATE_ADD(CURDATE(), INTERVAL 23 HOUR), '剪发', 0),
                ('001', '明天', '13700000003', DATE_ADD(CURDATE(), INTERVAL 33 HOUR), '剪发', 0),
                ('001', '已到', '13700000004', DATE_ADD(CURDATE(), INTERVAL 23 HOUR), '剪发', 1)");

            // DataCount is read straight after the form is constructed for store 001, without
            // showing the window.
            using (var form = new QualeTra.Forms.HyProcess.SMSRemind("001", "admin", null))
                Assert.Equal(1, form.DataCount);
        }
    }
}
