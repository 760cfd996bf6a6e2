/*
 * Checks a position's sum reward setting (EmployeeRewardSumSet) from two sides. The first test
 * repeats the OK button's steps by hand against the database, then reads the row back as a
 * performance bonus through EmployeeRewardListPresenter.GetThresholds. The other tests open
 * EmployeeRewardSumSetForm without showing it, set its private controls through reflection and run
 * its handlers directly. A timer closes any modal message the handler raises so that the call can
 * return.
 */
using System.Collections.Generic;
using System.Linq;
using WelteLor.DTO;
using WelteLor.DTO.EmployeeAttendance;
using WelteLor.Presenter.EmployeeAttendance;
using Xunit;

namespace QualeTra.Tests
{
    [Collection("Database")]
    public class CommissionSumSetTests : IClassFixture<DatabaseFixture>
    {
        /// <summary>
        /// Only SchemeID is set by the test; GetThresholds fills Thresholds.
        /// </summary>
        class View : IEmployeeRewardListView
        {
            public string SchemeID { get; set; }
            public string SchemeName { get; set; }
            public CommissionKind Kind { get; set; }
            public IList<ILookupDTO> Schemes { get; set; }
            public List<CommissionSetDTO> Settings { get; set; }
            public List<CommissionThresholdDTO> Thresholds { get; set; }
        }

        // 考核岗位工资设置 (EmployeeRewardSumSetForm) as its OK button runs it: the period list, the
        // duplicate check and the insert; the sum reward is one of the scheme's performance bonuses.
        [Fact]
        public void SumSettingIsASchemeBonus()
        {
            var coordinate = new WelteLor.Coordinate.Coordinate();
            // The period combo's items, keyed by their stored key.
            Dictionary<string, string> periods = coordinate.Dwsoft.GetComboItems("Arith", WelteLor.Coordinate.Items.CoordinateEnum.SalarySetEnum);
            // KeyValuePair's ToString gives "[key, value]", so this is "[1, " followed by the
            // period's text, and Split(',')[0] below takes "[1" from it.
            string sum = new KeyValuePair<string, string>("1", periods["1"]).ToString();
            string error;
            // The duplicate check matches the same period text for the same position; it must find
            // no row before the insert and exactly one after it.
            string check = "select ID from EmployeeRewardSumSet where Sum like '" + sum + "' and PostID = 'POST9'";
            Assert.Empty(coordinate.Dwsoft.GetDataSet(check, out error).Tables[0].Rows);
            // Column names and values are paired by position, so the thirteen values must stay in
            // this order: Reward is 50, PointStart 8000 and PointEnd 9000.
            string sql = WelteLor.Db.SqlTextBuilder.MysqlAdd("EmployeeRewardSumSet", new[] { "Sum", "RewardType", "RewardUnit", "PostID", "Reward",
                "Operator", "RewardRatio", "Description", "BonusUnitArith", "PerQuota", "SetQuotaMode", "PointStart", "PointEnd" },
                sum, "计次", "次", "POST9", "50", "admin", 3, "", sum.Split(',')[0], 0, "比率", "8000".ParseFloat(), "9000".ParseFloat());
            coordinate.Dwsoft.ExecuteNonQuery(sql, out error);
            // An empty error string is how ExecuteNonQuery reports success here.
            Assert.Equal("", error);
            Assert.Single(coordinate.Dwsoft.GetDataSet(check, out error).Tables[0].Rows);

            var view = new View { SchemeID = "POST9" };
            new EmployeeRewardListPresenter(view).GetThresholds();
            // The row's PointStart becomes the threshold and its Reward the bonus, which gives
            // 8000:50.
            Assert.Equal("8000:50", string.Join(",", view.Thresholds.Select(t => t.THRESHOLD.ToString("0") + ":" + t.BONUS.ToString("0"))));
        }

        // 考核岗位工资设置's OK keeps the chosen period's key as BonusUnitArith (it kept "[1", the pair's text up to its comma).
        [Fact]
        public void SumSettingKeepsThePeriodsKey()
        {
            // AddNew with an empty ID opens the form for a new setting of POST7.
            using (var form = new QualeTra.Forms.EmployeeRewardSumSetForm(WelteLor.Common.EditTypeEnum.AddNew, "", "POST7", "店长"))
            using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                const System.Reflection.BindingFlags flags = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
                // Reads one of the form's designer fields by name; these fields are private, hence
                // NonPublic | Instance.
                System.Func<string, System.Windows.Forms.Control> control = n => (System.Windows.Forms.Control)form.GetType().GetField(n, flags).GetValue(form);
                ((System.Windows.Forms.ComboBox)control("cmbSum")).SelectedIndex = 1;
                // With period index 1 chosen, the range 8000 to 9000 and the reward of 50 are
                // filled in.
                control("tbMin").Text = "8000";
                control("tbMax").Text = "9000";
                control("tbReward").Text = "50";
                // The OK handler may show a modal message, which runs its own message loop, so
                // this tick can close the first modal form found and let Invoke return.
                timer.Tick += (s, e) => { foreach (System.Windows.Forms.Form open in System.Windows.Forms.Application.OpenForms) if (open.Modal) { open.Close(); break; } };
                timer.Start();
                // The handler is called directly with a null sender, since the form is never
                // shown.
                form.GetType().GetMethod("gbtnOK_Click", flags).Invoke(form, new object[] { null, System.EventArgs.Empty });
            }
            string error;
            System.Data.DataSet ds = new WelteLor.Coordinate.Coordinate().Dwsoft.GetDataSet("select BonusUnitArith from EmployeeRewardSumSet where PostID = 'POST7'", out error);
            // There must be exactly one row for POST7, and its BonusUnitArith must hold the period
            // key "1" alone.
            Assert.Equal("1", Assert.Single(ds.Tables[0].Rows.Cast<System.Data.DataRow>())["BonusUnitArith"]);
        }

        // 考核岗位工资设置 by amount (金额) requires a range, so its range boxes can be filled.
        [Fact]
        public void SumSettingByAmountTakesARange()
        {
            // The form is only built, never shown; the check reads control state right after the
            // radio button changes.
            using (var form = new QualeTra.Forms.EmployeeRewardSumSetForm(WelteLor.Common.EditTypeEnum.AddNew, "", "POST8", "店长"))
            {
                System.Func<string, System.Windows.Forms.Control> control = n => (System.Windows.Forms.Control)form.GetType()
                    .GetField(n, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(form);
                ((System.Windows.Forms.RadioButton)control("rbTypeByMoney")).Checked = true;
                // Both range boxes must be enabled together once 金额 is chosen.
                Assert.True(control("tbMin").Enabled && control("tbMax").Enabled);
            }
        }
    }
}
