/*
 * Tests the logic behind the main window, using the seeded administrator and store 001: role
 * rights for toolbar items, the reminder badge counts, how a badge paints, and appointment text
 * reminders. LogIn sets the static LoginUserInfo user and store that these calls read. The rights
 * test logs back in as the administrator at its end, so later tests start from that user. Execute
 * writes rows directly with SQL, and the reminder tests read SMS_SEND_LOG to see what was tried
 * and for which number.
 */
using System.Data;
using QualeTra.Base;
using WelteLor.BLL.MainForm;
using WelteLor.Common;
using WelteLor.DAL;
using WelteLor.DAL.Factory;
using WelteLor.DTO.Main;
using Xunit;

namespace QualeTra.Tests
{
    [Collection("Database")]
    public class MainFormTests : IClassFixture<DatabaseFixture>
    {
        /// <summary>
        /// The ID of the seeded administrator user, which every test logs in with.
        /// </summary>
        private const string AdminID = "6f1c2a5e-0d3b-4c7a-9e21-5b8d4f0a7c13";

        private static int Execute(string sql)
        {
            using (IDbConnection conn = new DALHelper().OpenConnection())
            using (IDbCommand cmd = conn.CreateCommand())
            {
                cmd.CommandText = sql;
                return cmd.ExecuteNonQuery();
            }
        }

        private static void LogIn(string userId)
        {
            LoginUserInfo.UserID = userId;
            LoginUserInfo.Ufd = "001";
        }

        // The toolbar's rights: the seeded administrator's role grants every button; a user
        // without a role gets none, until a role that grants one is given to him.
        [Fact]
        public void RightsComeFromTheUsersRoles()
        {
            LogIn(AdminID);
            Assert.True(Instance.UIResourceState("Form_Main_ToolItem_Cashier"));
            Assert.Equal("admin", Instance.Admin.user_roles);
            Assert.True(Instance.GridRoleRight(Instance.Admin.user_roles, "cmSet", "cmSet.tsmiAbout"));

            // A new user with no USER_ROLES value, so no role grants him the cashier button.
            Execute("INSERT INTO BASE_USER (UGUID, USER_ID, UPWD, UFD) VALUES ('u-cashier', 'cashier', '1', '001')");
            LogIn("u-cashier");
            Assert.False(Instance.UIResourceState("Form_Main_ToolItem_Cashier"));

            // Role cash grants only the cashier button. Instance.Reload runs after both the role
            // and the user are written, before the next rights check.
            Execute("INSERT INTO SYS_ROLE_RIGHT (ROLE_ID, RESOURCE_KEY) VALUES ('cash', 'Form_Main_ToolItem_Cashier')");
            Execute("UPDATE BASE_USER SET USER_ROLES='cash' WHERE UGUID='u-cashier'");
            Instance.Reload();
            Assert.True(Instance.UIResourceState("Form_Main_ToolItem_Cashier"));
            // The boss button stays off, since the new role grants one key only.
            Assert.False(Instance.UIResourceState("Form_Main_ToolItem_Boss"));
            // Back to the administrator, so later tests in the collection do not run as this
            // restricted user.
            LogIn(AdminID);
        }

        // The debt badge counts the customers who owe money: one more such customer, one more.
        [Fact]
        public void DebtReminderCountsANewDebtor()
        {
            LogIn(AdminID);
            IMainSingleBLL bll = BLLCreator.Create<IMainSingleBLL>();
            // The count comes back as a string. The test compares the counts before and after the
            // insert instead of a fixed number, so customers already owing money do not matter.
            int before = int.Parse(bll.GetRemindCountDebt());
            Execute("INSERT INTO Base_kh (ID, NAME, Debt) VALUES ('K-debt', '欠款客户', 50)");
            Assert.Equal(before + 1, int.Parse(bll.GetRemindCountDebt()));

            // The other badge counts are only checked to parse as whole numbers of at least 0.
            foreach (System.Func<string> count in new System.Func<string>[] { bll.GetRemindCountOrder, bll.GetRemindCountKhBirthday,
                bll.GetRemindCountInventory, bll.GetRemindCountRevisit, bll.GetRemindCountUnClear, bll.GetRemindCar })
                Assert.True(int.Parse(count()) >= 0);
        }

        // A reminder badge paints itself on screen (not only when printed): red behind its number.
        [Fact]
        public void BadgePaintsRedOnScreen()
        {
            using (var badge = new WelteLor.Controls.JY1Badge { Text = "3", Size = new System.Drawing.Size(30, 20) })
            using (var bmp = new System.Drawing.Bitmap(30, 20))
            {
                badge.DrawToBitmap(bmp, new System.Drawing.Rectangle(0, 0, 30, 20));
                // Pixel (25, 17) lies inside the 30 by 20 badge near its lower right corner, and
                // it must be exactly RGB 250, 0, 0.
                Assert.Equal(System.Drawing.Color.FromArgb(250, 0, 0).ToArgb(), bmp.GetPixel(25, 17).ToArgb());
            }
        }

        // Today's appointment gets its reminder tried once a day: the gateway sends nothing, the
        // try is logged as not sent, and a second run does not try again.
        [Fact]
        public void AppointmentReminderIsTriedOnceADayAndLoggedNotSent()
        {
            LogIn(AdminID);
            // Today's midnight plus 20 hours is still today, so this booking is one of today's
            // appointments.
            Execute("INSERT INTO KH_ORDER (UFD, KH_ID, KH_NAME, ORDER_TEL, ORDER_TIME, ORDER_ITEM) VALUES ('001', 'K-order', '王芳', '13800000000', DATE_ADD(CURDATE(), INTERVAL 20 HOUR), '烫发')");
            IMainMessageBLL bll = BLLCreator.Create<IMainMessageBLL>();
            string template = Instance.StoreConfig.SMS.OrderTemplate(1);

            // Both runs return 0 sent, and the second writes no new log row, so exactly one
            // attempt is logged for the number.
            Assert.Equal(0, bll.SendOrderRemind(template));
            Assert.Equal(0, bll.SendOrderRemind(template));
            // Over a range wide enough for any date, the sewOrderRb data set has one row even
            // though the reminder ran twice.
            DataTable log = WelteLor.DB.Login.LoginHelper.GetDataSet("sewOrderRb", "2000-01-01", "2100-01-01").Tables[0];
            Assert.Equal(1, log.Rows.Count);
            using (IDbConnection conn = new DALHelper().OpenConnection())
            using (IDbCommand cmd = conn.CreateCommand())
            {
                // COUNT, MAX(SEND_STATE) and MAX(CONTENT) over this number's log rows: with the
                // single row the count proves, the maxima are that row's own state and text.
                cmd.CommandText = "SELECT COUNT(*), MAX(SEND_STATE), MAX(CONTENT) FROM SMS_SEND_LOG WHERE TEL='13800000000'";
                using (IDataReader r = cmd.ExecuteReader())
                {
                    Assert.True(r.Read());
                    Assert.Equal(1, System.Convert.ToInt32(r[0]));
                    Assert.Equal(Sms_LogDAL.StateNotSent, System.Convert.ToInt32(r[1]));
                    Assert.Contains("王芳", (string)r[2]);
                    Assert.Contains("烫发", (string)r[2]);
                }
            }
        }

        // The front desk's appointment reminder sends one message per booking: to the booking's
        // number, or to the customer's mobile when the booking has none.
        [Fact]
        public void FrontDeskAppointmentReminderGoesOutOncePerBooking()
        {
            LogIn(AdminID);
            Execute("INSERT INTO Base_kh (ID, NAME, MOB) VALUES ('K-fg1', '赵敏', '13900000001'), ('K-fg2', '钱红', '13900000002')");
            // K-fg1's booking has its own number, and K-fg2's is empty, so K-fg2's message must go
            // to the customer's MOB instead.
            Execute("INSERT INTO KH_ORDER (UFD, KH_ID, KH_NAME, ORDER_TEL, ORDER_TIME, ORDER_ITEM) VALUES ('001', 'K-fg1', '赵敏', '13700000001', DATE_ADD(CURDATE(), INTERVAL 20 HOUR), '染发'), ('001', 'K-fg2', '钱红', '', DATE_ADD(CURDATE(), INTERVAL 20 HOUR), '染发')");
            try
            {
                // The form is built, and the view interface's SendOrderRemind is called with 1,
                // without showing the window.
                using (QualeTra.Forms.Main._MainForm_Foreground main = new QualeTra.Forms.Main._MainForm_Foreground())
                    ((WelteLor.Presenter.Main.IMainForegroundView)main).SendOrderRemind(1);
                using (IDbConnection conn = new DALHelper().OpenConnection())
                using (IDbCommand cmd = conn.CreateCommand())
                {
                    // GROUP_CONCAT ordered by TEL yields one string, which checks at once that
                    // there is one log row per booking and the right number for each; a second row
                    // for a booking would add an entry.
                    cmd.CommandText = "SELECT GROUP_CONCAT(CONCAT(KH_NAME, ':', TEL) ORDER BY TEL) FROM SMS_SEND_LOG WHERE ITEM='染发'";
                    Assert.Equal("赵敏:13700000001,钱红:13900000002", System.Convert.ToString(cmd.ExecuteScalar()));
                }
            }
            finally
            {
                // The 染发 bookings are deleted in finally, so a failed assertion does not leave
                // them in place for later tests.
                Execute("DELETE FROM KH_ORDER WHERE ORDER_ITEM='染发'");
            }
        }
    }
}
