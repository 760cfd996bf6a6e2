/*
 * Drives the position commission screen through EmployeeRewardListPresenter with an in-memory
 * view. DataInit fills the scheme list, GetSettings loads one row per item for the chosen scheme,
 * and SaveSettings and SaveThresholds write back what the view holds. The stored rows are then
 * read again, both through the presenter and directly through Yg_Tc_SetDAL. The calls must come in
 * this order, because GetSettings needs a SchemeID taken from the list that DataInit fills.
 */
using System.Collections.Generic;
using System.Linq;
using QualeTra.Base;
using WelteLor.DAL;
using WelteLor.DTO;
using WelteLor.DTO.EmployeeAttendance;
using WelteLor.Presenter.EmployeeAttendance;
using Xunit;

namespace QualeTra.Tests
{
    [Collection("Database")]
    public class CommissionSettingTests : IClassFixture<DatabaseFixture>
    {
        /// <summary>
        /// Stands in for the form: the presenter reads the chosen scheme and the edited rows from
        /// these properties and writes its lists back into them.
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

        // A position's scheme keeps each service item's commission, a percentage or a fixed sum
        // per unit, and the performance bonuses; a percentage above 100 is refused, an emptied
        // value takes the setting away, and the commission of a credited amount follows the rule.
        [Fact]
        public void PositionSchemeKeepsPercentageAndFixedSettings()
        {
            using (var service = new SqlConnectionService())
                service.CreateCommand("INSERT INTO Base_Fw (ID, BM, MC, DJ, DOWNFLAG) VALUES ('cs-f1', '901', '染发', 300, 0), ('cs-f2', '902', '洗头', 20, 0)",
                    service.OpenSqlDbConnection()).ExecuteNonQuery();
            // Add returns the new position's ID; wherever the scheme is keyed elsewhere, that ID
            // carries the prefix "POST".
            string post = new Base_DepartmentDAL().Add(EmployeeGroupKind.Post, "发型师");
            var view = new View { Kind = CommissionKind.Service };
            var p = new EmployeeRewardListPresenter(view);
            p.DataInit();
            ILookupDTO scheme = view.Schemes.Single(s => s.Text == "发型师");
            view.SchemeID = scheme.Value;
            view.SchemeName = scheme.Text;
            p.GetSettings();
            // 120 percent is over the limit, so SaveSettings returns false for this attempt.
            view.Settings.Single(s => s.ITEM_BM == "901").ValueText = "120";
            string err;
            Assert.False(p.SaveSettings(out err));
            view.Settings.Single(s => s.ITEM_BM == "901").ValueText = "10";
            CommissionSetDTO wash = view.Settings.Single(s => s.ITEM_BM == "902");
            wash.IsFixed = true;
            wash.ValueText = "5";
            Assert.True(p.SaveSettings(out err), err);

            p.GetSettings();
            // Each row reads as item code, rule and value: rule 0 for a percentage, rule 1 for the
            // fixed sum chosen through IsFixed.
            Assert.Equal("901|0|10,902|1|5", string.Join(",", view.Settings.Where(s => s.ITEM_BM.StartsWith("90")).Select(s => s.ITEM_BM + "|" + s.TC_RULE + "|" + s.ValueText)));
            // The DAL keys the settings by item ID (cs-f1), not by item code (901).
            Dictionary<string, CommissionSetDTO> settings = new Yg_Tc_SetDAL().GetSettings("POST" + post);
            // 10 percent of the credited 270 gives 27; the item's list price of 300 plays no part.
            Assert.Equal(27m, settings["cs-f1"].Commission(270, 1));
            // A fixed 5 per unit times 2 units gives 10, whatever the amount of 40.
            Assert.Equal(10m, settings["cs-f2"].Commission(40, 2));

            view.Settings.Single(s => s.ITEM_BM == "902").ValueText = "";
            Assert.True(p.SaveSettings(out err), err);
            Assert.False(new Yg_Tc_SetDAL().GetSettings("POST" + post).ContainsKey("cs-f2"));

            // The thresholds go in highest first and must come back from GetThresholds in
            // ascending order.
            view.Thresholds = new List<CommissionThresholdDTO> { new CommissionThresholdDTO { THRESHOLD = 10000, BONUS = 300 }, new CommissionThresholdDTO { THRESHOLD = 5000, BONUS = 100 } };
            Assert.True(p.SaveThresholds(out err), err);
            p.GetThresholds();
            Assert.Equal("5000:100,10000:300", string.Join(",", view.Thresholds.Select(t => t.THRESHOLD.ToString("0") + ":" + t.BONUS.ToString("0"))));
        }
    }
}
