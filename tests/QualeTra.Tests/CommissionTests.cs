/*
 * Follows commission from its settings through to pay. A sale saved through ICashierBLL stores one
 * Xs_Yg row for each credited employee and item, holding the share and the commission.
 * PercentageReSetPresenter recomputes a period's rows, card log rows included, from the current
 * settings. The wage report and the commission detail report then read those rows back. The last
 * two tests open ReportForm_RDLC1 without showing it, drive its private controls and handlers
 * through reflection, and read the data tables held inside the report viewer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using QualeTra.Base;
using WelteLor.BLL.IncomeManagement;
using WelteLor.DAL;
using WelteLor.DAL.Factory;
using WelteLor.DTO.EmployeeAttendance;
using WelteLor.DTO.IncomeManagement;
using WelteLor.Presenter.EmployeeAttendance;
using QualeTra.Forms.Reports;
using WelteLor.Common;
using Xunit;

namespace QualeTra.Tests
{
    [Collection("Database")]
    public class CommissionTests : IClassFixture<DatabaseFixture>
    {
        /// <summary>
        /// Gives the recompute presenter its period; in these tests both dates are today.
        /// </summary>
        class ReSetView : IPercentageReSetView
        {
            public DateTime BeginDate { get; set; }
            public DateTime EndDate { get; set; }
        }

        /// <summary>
        /// Opens a new connection for each statement.
        /// </summary>
        private static void Execute(string sql)
        {
            using (var service = new SqlConnectionService())
                service.CreateCommand(sql, service.OpenSqlDbConnection()).ExecuteNonQuery();
        }

        /// <summary>
        /// Renders a bill's commission rows as PX:YgID:AMOUNT:TC, ordered by line and then
        /// employee, so that a whole result compares as one string.
        /// </summary>
        private static string Commissions(string dno)
        {
            using (var service = new SqlConnectionService())
            using (var reader = service.CreateCommand("SELECT PX, YgID, AMOUNT, TC FROM Xs_Yg WHERE DNO='" + dno + "' ORDER BY PX, YgID", service.OpenSqlDbConnection()).ExecuteReader())
            {
                var rows = new List<string>();
                // "0.##" drops trailing zeros, so 150.00 prints as 150 while 18.75 keeps its
                // decimals.
                while (reader.Read())
                    rows.Add(reader["PX"] + ":" + reader["YgID"] + ":" + Convert.ToDecimal(reader["AMOUNT"]).ToString("0.##") + ":" + Convert.ToDecimal(reader["TC"]).ToString("0.##"));
                return string.Join(",", rows);
            }
        }

        // A sale's commission follows the credited employee's settings for the item: a percentage of
        // the employee's share, or a fixed sum per unit; an employee whose position has no setting
        // earns none. Recomputing the period gives the same commissions, and after a setting
        // changes, the new ones, a card record's by its card type's setting as well.
        [Fact]
        public void SaleCommissionFollowsSettingsAndRecomputingMatches()
        {
            // Sales and reports are scoped by the logged-in store, which is set to "001" before
            // anything is saved.
            LoginUserInfo.Ufd = "001";
            Execute("INSERT INTO Base_Fw (ID, BM, MC, DJ, DOWNFLAG) VALUES ('cm-f1', '951', '烫染', 300, 0)");
            Execute("INSERT INTO Base_Cp (ID, BM, NAME, FJG, DeleteTag) VALUES ('cm-p1', '952', '发膜', 80, 0)");
            var posts = new Base_DepartmentDAL();
            // At first only the stylist's position gets settings; the helper's position has none.
            string stylist = posts.Add(EmployeeGroupKind.Post, "发型总监"), helper = posts.Add(EmployeeGroupKind.Post, "助理");
            var yg = new Base_YgDAL();
            yg.AddEmployee(new EmployeeInfoDTO { ID = "cm1", NAME = "总监甲", PostID = stylist });
            yg.AddEmployee(new EmployeeInfoDTO { ID = "cm2", NAME = "助理乙", PostID = helper });
            var settings = new Yg_Tc_SetDAL();
            // TC_RULE 0 is a percentage of the employee's share, and 1 is a fixed sum per unit.
            settings.SaveSettings("POST" + stylist, "发型总监", new List<CommissionSetDTO>
            {
                new CommissionSetDTO { FL_CODE = "cm-f1", VALUE = 12.5m, TC_RULE = 0 },
                new CommissionSetDTO { FL_CODE = "cm-p1", VALUE = 8m, TC_RULE = 1 }
            });

            // A walk-in sale, so no member record is needed.
            var sale = new CashierSaleDTO { CUS_CODE = CashierSaleDTO.WalkInCustomer };
            var service = new CashierItemDTO { ITEM_TYPE = CashierItemDTO.Service, ITEM_ID = "cm-f1", ITEM_NAME = "烫染", QTY = 1, PRICE = 300, AMOUNT = 300 };
            // Two employees credited on one line split its amount evenly, so 300 becomes 150 each.
            service.Employees.AddRange(new[] { "cm1", "cm2" });
            var product = new CashierItemDTO { ITEM_TYPE = CashierItemDTO.Product, ITEM_ID = "cm-p1", ITEM_NAME = "发膜", QTY = 3, PRICE = 80, AMOUNT = 240 };
            product.Employees.Add("cm1");
            sale.Items.Add(service);
            sale.Items.Add(product);
            Tuple<bool, string> saved = BLLCreator.Create<ICashierBLL>().SaveSale(sale);
            Assert.True(saved.Item1, saved.Item2);
            string dno = saved.Item2;
            string atSale = Commissions(dno);
            // Stylist: 12.5 percent of 150 is 18.75. Helper: no setting, so 0. Product line: 8 per
            // unit times 3 is 24, and cm1 alone holds the whole 240.
            Assert.Equal("1:cm1:150:18.75,1:cm2:150:0,2:cm1:240:24", atSale);

            var view = new ReSetView { BeginDate = DateTime.Today, EndDate = DateTime.Today };
            // ReSet returns how many rows it recomputed, which must be at least the sale's three;
            // with unchanged settings it must reproduce the same commissions.
            Assert.True(new PercentageReSetPresenter(view).ReSet() >= 3);
            Assert.Equal(atSale, Commissions(dno));

            // The helper's position now gets a fixed 10 per unit for the service and 2 percent for
            // the card type cm-card.
            settings.SaveSettings("POST" + helper, "助理", new List<CommissionSetDTO> { new CommissionSetDTO { FL_CODE = "cm-f1", VALUE = 10m, TC_RULE = 1 },
                new CommissionSetDTO { FL_CODE = "cm-card", VALUE = 2m, TC_RULE = 0 } });
            // A card opening of 500 with cm2 credited for the whole sum; the log carries the card
            // type, so its setting is looked up under cm-card.
            Execute("INSERT INTO KH_CARD_LOG (LogID, LogType, CardTypeID, SaveMoney, OptTime, IsCancel) VALUES ('cm-log', '开卡', 'cm-card', 500, NOW(), 0)");
            Execute("INSERT INTO KH_CARD_LOG_YG (LogID, PX, YgID, YgName, Share) VALUES ('cm-log', 0, 'cm2', '助理乙', 500)");
            new PercentageReSetPresenter(view).ReSet();
            // Only the helper's service row changes: 10 per unit times 1 unit is 10.
            Assert.Equal("1:cm1:150:18.75,1:cm2:150:10,2:cm1:240:24", Commissions(dno));
            // 2 percent of the 500 share gives 10.
            using (var db = new SqlConnectionService())
                Assert.Equal(10m, Convert.ToDecimal(db.CreateCommand("SELECT TC FROM KH_CARD_LOG_YG WHERE LogID = 'cm-log'", db.OpenSqlDbConnection()).ExecuteScalar()));
        }

        // With two employees credited on a settled bill, 员工工资报表 pays each the base salary, the
        // commissions, the bonus of the threshold reached and the rewards less penalties and
        // advances, and 提成明细 lists their commissions line by line.
        [Fact]
        public void WagesReportAndPercentageDetailShowTheCommissions()
        {
            LoginUserInfo.Ufd = "001";
            Execute("INSERT INTO Base_Fw (ID, BM, MC, DJ, DOWNFLAG) VALUES ('wg-f1', '961', '护理', 500, 0)");
            string post = new Base_DepartmentDAL().Add(EmployeeGroupKind.Post, "美容师");
            var yg = new Base_YgDAL();
            // DX is the base salary that the report shows as 底薪.
            yg.AddEmployee(new EmployeeInfoDTO { ID = "wg1", NAME = "美容师甲", PostID = post, DX = 3000 });
            yg.AddEmployee(new EmployeeInfoDTO { ID = "wg2", NAME = "美容师乙", PostID = post, DX = 2800 });
            new Yg_Tc_SetDAL().SaveSettings("POST" + post, "美容师", new List<CommissionSetDTO> { new CommissionSetDTO { FL_CODE = "wg-f1", VALUE = 10m } });
            // A threshold of 200 with a bonus of 50, which each employee's 250 share passes.
            new Yg_Tc_ThDAL().SaveThresholds("POST" + post, new List<CommissionThresholdDTO> { new CommissionThresholdDTO { THRESHOLD = 200, BONUS = 50 } });
            // TYPE 1 is expected under 奖励, and the TYPE 2 entry below under 借支.
            new Yg_RewardDAL().Add(new RewardPunishDTO { EMPLOYEE_ID = "wg1", TYPE = 1, RQ = DateTime.Today, MONEY = 20 });
            new Yg_RewardDAL().Add(new RewardPunishDTO { EMPLOYEE_ID = "wg2", TYPE = 2, RQ = DateTime.Today, MONEY = 100 });

            var sale = new CashierSaleDTO { CUS_CODE = CashierSaleDTO.WalkInCustomer };
            var item = new CashierItemDTO { ITEM_TYPE = CashierItemDTO.Service, ITEM_ID = "wg-f1", ITEM_NAME = "护理", QTY = 1, PRICE = 500, AMOUNT = 500 };
            item.Employees.AddRange(new[] { "wg1", "wg2" });
            sale.Items.Add(item);
            string dno = BLLCreator.Create<ICashierBLL>().SaveSale(sale).Item2;
            // The bill is settled, with no payment rows, before the wage report reads it.
            Assert.True(new Xs_DanDAL().SettleSale(dno, 0, new List<CashierPayDTO>(), true));

            // The fuzzy query "wg" limits the report to this test's employees.
            var wages = SchemaParameter.clsParameterSchema.QryWagesDetailed(new ReportParameters().GetOrderBySqlAndWhereSql(ReportHelp.dicWagesReportDefaultWhere, QryType.FuzzyQry, "wg"), DateTime.Today, DateTime.Today);
            // For wg2: a base of 2800, plus a commission of 25 (10 percent of 250), plus the bonus
            // of 50, less the advance of 100, gives 2775.
            Assert.Equal(new[] { "wg1|3000|250|25|50|0|20|0|3055", "wg2|2800|250|25|50|0|0|100|2775" }, wages.Tables[0].Rows.Cast<System.Data.DataRow>()
                .Select(r => r["工号"] + "|" + string.Join("|", new[] { "底薪", "业绩", "提成", "达标奖励", "奖励", "罚款", "借支", "应发工资" }.Select(c => Convert.ToDecimal(r[c]).ToString("0.##")))));

            var detail = new ReportForm_Query(ReportTypeEnum.Wages_PercentageDetail);
            detail.SetConditions(DateTime.Today, DateTime.Today, "wg");
            // One detail line per employee for the service, each worth 25.
            Assert.Equal(new[] { "wg1:护理:25", "wg2:护理:25" }, detail.Query().Rows.Cast<System.Data.DataRow>()
                .Select(r => r["YgID"] + ":" + r["ITEM_NAME"] + ":" + Convert.ToDecimal(r["TC"]).ToString("0.##")));
        }

        // 员工工资报表's window: the end date's picker lies inside its panels, the field box offers the
        // fields and the search keeps to the one chosen, each 查询 shows its own result only, and the
        // shipped Report/ReportTemplate1.rdlc brings in the commission and attendance sub-reports.
        [Fact]
        public void WagesReportWindowShowsEachQueryWithItsSubReports()
        {
            LoginUserInfo.Ufd = "001";
            // An employee with a base of 2000 and nothing else, so the wage expected is 2000.
            new Base_YgDAL().AddEmployee(new EmployeeInfoDTO { ID = "rv1", NAME = "美容师丙", DX = 2000 });
            // One attendance day today, which the attendance table must count as 1.
            Execute("INSERT INTO KQ_DAY (RQ, USER_ID, DAY_OPEN, DAY_CLOSE) VALUES (CURDATE(), 'rv1', 1, 1)");
            using (var form = new ReportForm_RDLC1(ReportTypeEnum.Wages_WagesReport, "员工工资报表"))
            {
                // Reads one of the report form's private designer fields by name.
                Func<string, Control> control = n => (Control)typeof(ReportForm_RDLC1).GetField(n, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                Control fpDate2 = control("fpDate2"), rvData = control("rvData");
                // The end-date picker must lie inside fpDate2, and fpDate2 inside fQryType.
                Assert.True(fpDate2.ClientRectangle.Contains(control("dtpEnd").Bounds) && control("fQryType").ClientRectangle.Contains(fpDate2.Bounds));
                var field = (ComboBox)control("cmbQryType");
                // The choices are compared by their display text: 员工姓名 first, then 员工编号.
                Assert.Equal(new[] { "员工姓名", "员工编号" }, field.Items.Cast<object>().Select(field.GetItemText));
                // The form is never shown, so its Load handler is invoked by hand before querying.
                typeof(ReportForm_RDLC1).GetMethod("ReportForm_RDLC1_Load", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, EventArgs.Empty });
                control("tbQryValue").Text = "rv";
                // Both fields are queried in turn with the same value "rv"; the check below
                // expects the viewer to hold only the second query's result.
                foreach (int i in new[] { 0, 1 })
                {
                    field.SelectedIndex = i;
                    typeof(ReportForm_RDLC1).GetMethod("btnQry_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, EventArgs.Empty });
                }
                ((Microsoft.Reporting.WinForms.ReportViewer)rvData).LocalReport.ReportPath = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Report", "ReportTemplate1.rdlc");
                ((Microsoft.Reporting.WinForms.ReportViewer)rvData).RefreshReport();
                // After the viewer is pointed at the report file beside the test binaries and
                // rendered, its first child holds one grid per data set. Each grid is read as its
                // TableName followed by the rows whose first column starts with "rv". The value
                // taken is 出勤天数 where the table has that column, otherwise 应发工资; PercentageDetail
                // has no such rows, so nothing follows its colon.
                Assert.Equal(new[] { "WagesReport:rv1 2000", "PercentageDetail:", "EmployeeAttendance4:rv1 1" }, rvData.Controls[0].Controls.OfType<DataGridView>()
                    .Select(g => (System.Data.DataTable)g.DataSource).Select(t => t.TableName + ":" + string.Join(",", t.Rows.Cast<System.Data.DataRow>()
                    .Where(r => r[0].ToString().StartsWith("rv")).Select(r => r[0] + " " + Convert.ToDecimal(r[t.Columns.Contains("出勤天数") ? "出勤天数" : "应发工资"]).ToString("0.##")))));
            }
        }

        // 员工工资报表 for one employee: its 考勤统计 sub-report keeps to the query's employee as the
        // wage and commission tables do, and the report lies above the window's bottom band.
        [Fact]
        public void WagesReportAttendanceFollowsTheQuery()
        {
            LoginUserInfo.Ufd = "001";
            new Base_YgDAL().AddEmployee(new EmployeeInfoDTO { ID = "kq1", NAME = "技师甲" });
            new Base_YgDAL().AddEmployee(new EmployeeInfoDTO { ID = "kq2", NAME = "技师乙" });
            Execute("INSERT INTO KQ_DAY (RQ, USER_ID, DAY_OPEN, DAY_CLOSE) VALUES (CURDATE(), 'kq1', 1, 1), (CURDATE(), 'kq2', 1, 1)");
            using (var form = new ReportForm_RDLC1(ReportTypeEnum.Wages_WagesReport, "员工工资报表"))
            {
                Func<string, Control> control = n => (Control)typeof(ReportForm_RDLC1).GetField(n, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                // Layout is forced so that Bottom and Top reflect the final arrangement of the
                // unshown form.
                form.PerformLayout();
                Assert.True(control("pTopAndCenter").Bottom <= control("pBottom").Top);
                typeof(ReportForm_RDLC1).GetMethod("ReportForm_RDLC1_Load", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, EventArgs.Empty });
                ((ComboBox)control("cmbQryType")).SelectedIndex = 1;
                // Index 1 was set to 员工编号 just above, so "kq2" matches that employee's ID.
                control("tbQryValue").Text = "kq2";
                typeof(ReportForm_RDLC1).GetMethod("btnQry_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, EventArgs.Empty });
                var rvData = (Microsoft.Reporting.WinForms.ReportViewer)control("rvData");
                rvData.LocalReport.ReportPath = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Report", "ReportTemplate1.rdlc");
                rvData.RefreshReport();
                // Single fails if the attendance table is missing or appears twice.
                var attendance = rvData.Controls[0].Controls.OfType<DataGridView>().Select(g => (System.Data.DataTable)g.DataSource).Single(t => t.TableName == "EmployeeAttendance4");
                // kq1 also has a day today, yet only kq2 is expected.
                Assert.Equal(new[] { "kq2:1" }, attendance.Rows.Cast<System.Data.DataRow>().Select(r => r["工号"] + ":" + r["出勤天数"]));
            }
        }
    }
}
