/*
 * Checks that menu paths under 系统基础 open the intended forms and reports, and runs some of those
 * reports, the password change and the permission check. Open and Report look up a path with
 * DefaultMenuInitManager and pass the path as the failure message. Report builds its form through
 * ReportFormFactory. Tests that raise dialogs close them from a WinForms Timer so the modal call
 * can return.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using QualeTra.Base;
using QualeTra.Forms;
using QualeTra.Forms.Main;
using QualeTra.Forms.Reports;
using WelteLor.Common;
using WelteLor.DAL;
using Xunit;

namespace QualeTra.Tests
{
    [Collection("Database")]
    public class MenuJoinTests : IClassFixture<DatabaseFixture>
    {
        private static void Execute(string sql)
        {
            using (var service = new SqlConnectionService())
                service.CreateCommand(sql, service.OpenSqlDbConnection()).ExecuteNonQuery();
        }

        private static Form Open(string path)
        {
            Func<Form> create;
            Assert.True(DefaultMenuInitManager.TryGetForm("系统基础\\" + path, out create), path);
            return create();
        }

        private static Form Report(string path)
        {
            ReportTypeEnum type;
            Assert.True(DefaultMenuInitManager.TryGetReport("系统基础\\" + path, out type), path);
            return ReportFormFactory.Create(type).ReportForm;
        }

        // 短信模块 is SendMsgForm, whose licence check (rpt_rights, no row) refuses it.
        [Fact]
        public void SmsModuleIsSendMsgFormBehindItsLicence()
        {
            // No rpt_rights row is inserted, so the form's own PowerCheck returns false.
            using (Form form = Open("系统维护\\短信模块"))
                Assert.False(Assert.IsType<SendMsgForm>(form).PowerCheck());
        }

        // The single window's 计时 shortcut lists the unsettled bills.
        [Fact]
        public void UnClearShortcutListsTheUnsettledBills()
        {
            // The bill is dated one hour back with MySQL date arithmetic and must be the first row
            // of Bills.
            Execute("INSERT INTO jxc_dan (dno, date, type, flag, user_id) VALUES ('T9', NOW() - INTERVAL 1 HOUR, 'TLT', 'V', 'admin')");
            using (Form form = Report("服务管理\\计时服务中提醒"))
                Assert.Equal("T9", Assert.IsType<WelteLor.Forms.Member.MembershipUnClearAccount>(form).Bills.Rows[0]["dno"]);
        }

        // The front desk's 操作时间分析 is the operation-time analysis.
        [Fact]
        public void OptLogReportIsTheOperationTimeAnalysis()
        {
            // A MainBaseForm exists while the report runs its Query; the test passes if the form
            // is an OPTimeAnalysis and Query does not throw.
            using (new MainBaseForm())
                Assert.IsType<OPTimeAnalysis>(ReportFormFactory.Create(ReportTypeEnum.ManagerDecision_OptLogReport).ReportForm).Query();
        }

        // 物料消耗统计: the 领用出库 goods-outs by handler and product; a 报损出库 is left out.
        [Fact]
        public void MaterialConsumptionSumsGoodsTakenForUse()
        {
            // Product 901 has three outs: 3 for 6, 4 for 8, and 5 for 10.
            Execute("INSERT INTO Base_Cp (ID, BM, NAME, CP_NO) VALUES ('m1', 'M01', '棉片', 901)");
            Execute("INSERT INTO StoreProductOut (dp_DetailID, dp_ddID, dp_Product_ID, dp_Money, dp_Count, dp_Moneys) VALUES (1, 1, 901, 2, 3, 6), (2, 2, 901, 2, 4, 8), (3, 3, 901, 2, 5, 10)");
            // One document is written per out, all with admin's USER_NO as handler. Document 3
            // gets type 2 and the others type 1, so the report must sum only outs 1 and 2: 3 + 4 =
            // 7.00 pieces and 6 + 8 = 14.00 in cost, under the handler name 管理员.
            Execute("INSERT INTO StoreOutDoc (dd_DocumentID, dd_Date, dd_TypeItemID, dd_EmployeeID) SELECT n, NOW(), CASE n WHEN 3 THEN 2 ELSE 1 END, USER_NO"
                + " FROM BASE_USER JOIN (SELECT 1 AS n UNION SELECT 2 UNION SELECT 3) x WHERE USER_ID = 'admin'");
            using (ReportForm_Query form = (ReportForm_Query)ReportFormFactory.Create(ReportTypeEnum.Wages_MaterialConsumeStatistics).ReportForm)
                Assert.Equal(new[] { "管理员:M01:7.00:14.00" }, form.Query().Rows.Cast<DataRow>().Select(r => r["Handler"] + ":" + r["BM"] + ":" + r["Quantity"] + ":" + r["Cost"]));
        }

        // 划卡消费提取密码 changes the logged-in user's password only when the old one is right.
        [Fact]
        public void PasswordResetChangesTheLoginPassword()
        {
            // The form acts on this login user ID, and the check at the end logs in as admin, so
            // the change is expected to land on that user.
            LoginUserInfo.UserID = "6f1c2a5e-0d3b-4c7a-9e21-5b8d4f0a7c13";
            // The wrong old password runs first. It must leave the password unchanged, so logging
            // in with new1 gives status 1. The right one, admin, must then set new1, giving status
            // 0. Swapping the order would test against a password that had already changed.
            foreach (string old in new[] { "wrong", "admin" })
                using (Form form = Open("服务管理\\划卡消费提取密码"))
                using (Timer timer = new Timer { Interval = 100 })
                {
                    foreach (var box in new[] { "tbOldPwd:" + old, "tbNewPwd:new1", "tbRePwd:new1" })
                        ((TextBox)form.GetType().GetField(box.Split(':')[0], BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form)).Text = box.Split(':')[1];
                    // Every 100 ms, closes the first open form other than the password form, so a
                    // dialog the click opens does not block the call.
                    timer.Tick += (s, e) => { foreach (Form open in Application.OpenForms) if (open != form) { open.Close(); break; } };
                    timer.Start();
                    // Runs the OK button's handler directly, with a null sender.
                    form.GetType().GetMethod("gbtnOK_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
                    Assert.Equal(old == "admin" ? "0" : "1", new Base_UserDAL().LoginByName("admin", "new1").StatusCode);
                }
        }

        /// <summary>
        /// Stands in for a form whose own check always refuses.
        /// </summary>
        private class RefusingForm : IPowerCheck
        {
            public bool PowerCheck() { return false; }
        }

        // ConstManager.PowerCheck lets a logged-in user in only when the form's own check does.
        [Fact]
        public void PowerCheckAsksTheForm()
        {
            LoginUserInfo.UserID = "6f1c2a5e-0d3b-4c7a-9e21-5b8d4f0a7c13";
            using (Timer timer = new Timer { Interval = 100 })
            {
                // Closes the first open form, the message raised when the check fails, so
                // PowerCheck can return.
                timer.Tick += (s, e) => { foreach (Form open in Application.OpenForms) { open.Close(); break; } };
                timer.Start();
                Assert.Equal(Messages.POWER_CHECK_FAIL, ConstManager.PowerCheck(new RefusingForm()));
            }
        }
    }
}
