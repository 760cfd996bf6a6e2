/*
 * Checks store rules and employee reward and punishment records. Rules go through the rule
 * presenters; records go through the DALs, the client services and the edit form. RuleView is one
 * stub for both views: the set presenter reads its fields on Save and fills them on GetInfo, and
 * the list presenter fills Rules. xUnit runs the constructor before each test, so every test works
 * under store "001". The record tests read back by month, July and August of 2024. In each month
 * they expect exactly the one record they add.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Linq;
using WelteLor.Api;
using WelteLor.Common;
using WelteLor.DAL;
using WelteLor.DTO.EmployeeAttendance;
using WelteLor.Presenter.EmployeeAttendance;
using WelteLor.Service.HumanResources;
using Xunit;

namespace QualeTra.Tests
{
    [Collection("Database")]
    public class RewardAndRuleTests : IClassFixture<DatabaseFixture>
    {
        /// <summary>
        /// Plain settable properties let a test set what a presenter reads and check what it
        /// writes.
        /// </summary>
        class RuleView : IStoreRluesSetView, IStoreRluesListView
        {
            public int RuleID { get; set; }
            public string RuleName { get; set; }
            public bool IsPunishment { get; set; }
            public decimal Money { get; set; }
            public string Des { get; set; }
            public List<StoreRuleDTO> Rules { get; set; }
        }

        public RewardAndRuleTests()
        {
            LoginUserInfo.Ufd = "001";
        }

        // A store rule is saved with its kind and amount, a repeated name is refused, the list
        // shows it and delete takes it out.
        [Fact]
        public void StoreRulesKeptAndListed()
        {
            string err;
            // The error text from Save becomes the failure message if the save is refused.
            Assert.True(new StoreRluesSetPresenter(new RuleView { RuleName = "迟到", IsPunishment = true, Money = 20, Des = "晚于上班时间" }).Save(out err), err);
            // Same name as the saved rule but a different kind and amount; the name alone is
            // enough for a refusal, and the message contains "已存在".
            Assert.False(new StoreRluesSetPresenter(new RuleView { RuleName = "迟到", Money = 5 }).Save(out err));
            Assert.Contains("已存在", err);
            var list = new RuleView();
            var lp = new StoreRluesListPresenter(list);
            lp.GetRules();
            // Single with a predicate requires exactly one rule of that name in the list.
            StoreRuleDTO rule = Assert.Single(list.Rules, r => r.NAME == "迟到");
            // Only the ID is set; GetInfo fills in the name, kind, amount and description.
            var read = new RuleView { RuleID = rule.ID };
            new StoreRluesSetPresenter(read).GetInfo();
            // Formatting the amount as "0.##" gives "20" however many decimals the stored value
            // has.
            Assert.Equal("迟到|True|20|晚于上班时间", string.Join("|", read.RuleName, read.IsPunishment, read.Money.ToString("0.##"), read.Des));
            Assert.True(lp.Delete(rule.ID));
            lp.GetRules();
            Assert.DoesNotContain(list.Rules, r => r.NAME == "迟到");
        }

        // A reward is registered for a working employee by a store rule as the form sends it, read
        // back under the form's column names, changed and deleted; an employee who left is not
        // offered.
        [Fact]
        public void RewardRegisteredByRuleReadChangedAndDeleted()
        {
            var dal = new Base_YgDAL();
            dal.AddEmployee(new EmployeeInfoDTO { ID = "rp1", NAME = "奖惩员工" });
            // state 0 marks the employee who left; rp1 leaves state unset and must still be
            // offered.
            dal.AddEmployee(new EmployeeInfoDTO { ID = "rp2", NAME = "离职员工", state = 0 });
            string err = "";
            new Yg_RewardDAL().AddRule(new StoreRuleDTO { NAME = "好评", TYPE = 0, MONEY = 50 });
            // The employee choices come back as NameValueCollection items, read here by the
            // SUPPLIER_ID key.
            var employees = new SUPPLIER_ClientService().GetListById(ref err).Cast<NameValueCollection>().Select(n => n[ConstObject.TradingObject.SUPPLIER_ID]).ToList();
            Assert.Contains("rp1", employees);
            Assert.DoesNotContain("rp2", employees);
            // The rule's item is picked by its text form containing the rule name; its amount
            // comes back as the string "50".
            NameValueCollection item = new SYS_RewardAndPunishmentItemClientService().GetListById(ref err).Cast<NameValueCollection>().Single(i => i.ToString().Contains("好评"));
            Assert.Equal("50", item[ConstObject.TradingObject.SYS_REWARD_AND_PUNISHMENT_ITEM_MONEY]);

            var client = new RewardAndPunishmentClientService();
            var inObj = new JYNameValueCollection();
            inObj.Set(ConstObject.TradingObject.SUPPLIER_ID, "rp1");
            inObj.Set(ConstObject.TradingObject.SYS_REWARD_AND_PUNISHMENT_ITEM_ID, item[ConstObject.TradingObject.SYS_REWARD_AND_PUNISHMENT_ITEM_ID]);
            // The fields are named as the form sends them, with the amount as text and the type as
            // a number.
            inObj.Set("EMPLOYEE_REWARD_PUNISH_TYPE", 0);
            inObj.Set("EMPLOYEE_REWARD_PUNISH_DATE", new DateTime(2024, 7, 8));
            inObj.Set("EMPLOYEE_REWARD_PUNISH_MONEY", "50");
            inObj.Set("EMPLOYEE_REWARD_PUNISH_DESC", "顾客表扬");
            Assert.True(client.Add(inObj, ref err), err);

            // Single checks that July 2024 holds exactly this one record.
            RewardPunishDTO row = Assert.Single(client.GetList(new DateTime(2024, 7, 1), new DateTime(2024, 7, 31), ref err));
            DataTable info = client.GetInfoById(row.ID.ToString(), ref err);
            // The amount comes back with two decimals, "50.00", under the form's column name.
            Assert.Equal("rp1|0|50.00|顾客表扬", string.Join("|", info.Rows[0][ConstObject.TradingObject.SUPPLIER_ID], info.Rows[0]["EMPLOYEE_REWARD_PUNISH_TYPE"],
                info.Rows[0]["EMPLOYEE_REWARD_PUNISH_MONEY"], info.Rows[0]["EMPLOYEE_REWARD_PUNISH_DESC"]));
            // Adding the record's ID makes the same collection an update; the type and amount are
            // changed, and the rule and employee stay as they were.
            inObj.Set("EMPLOYEE_REWARD_PUNISH_ID", row.ID.ToString());
            inObj.Set("EMPLOYEE_REWARD_PUNISH_TYPE", 2);
            inObj.Set("EMPLOYEE_REWARD_PUNISH_MONEY", "300");
            Assert.True(client.Update(inObj, ref err), err);
            row = client.GetList(new DateTime(2024, 7, 1), new DateTime(2024, 7, 31), ref err).Single();
            // Type 2 reads back as "借支". The item and employee names are joined from the rule and
            // the employee rows.
            Assert.Equal("借支|300|好评|奖惩员工", string.Join("|", row.TypeName, row.MONEY.ToString("0.##"), row.ITEM_NAME, row.EMPLOYEE_NAME));
            Assert.True(client.Delete(row.ID.ToString(), ref err));
            Assert.Empty(client.GetList(new DateTime(2024, 7, 1), new DateTime(2024, 7, 31), ref err));
        }

        // 员工奖惩's edit form shows the amount registered, not the rule's default amount that
        // selecting the rule puts in the box.
        [Fact]
        public void RewardEditFormShowsTheRegisteredAmount()
        {
            new Base_YgDAL().AddEmployee(new EmployeeInfoDTO { ID = "rp3", NAME = "编辑员工" });
            // The rule's default amount is 100, and 80 is registered below, so the two values show
            // which one the form displays.
            new Yg_RewardDAL().AddRule(new StoreRuleDTO { NAME = "全勤", TYPE = 0, MONEY = 100 });
            string err = "";
            NameValueCollection item = new SYS_RewardAndPunishmentItemClientService().GetListById(ref err).Cast<NameValueCollection>().Single(i => i.ToString().Contains("全勤"));
            var client = new RewardAndPunishmentClientService();
            var inObj = new JYNameValueCollection();
            inObj.Set(ConstObject.TradingObject.SUPPLIER_ID, "rp3");
            inObj.Set(ConstObject.TradingObject.SYS_REWARD_AND_PUNISHMENT_ITEM_ID, item[ConstObject.TradingObject.SYS_REWARD_AND_PUNISHMENT_ITEM_ID]);
            inObj.Set("EMPLOYEE_REWARD_PUNISH_TYPE", 0);
            inObj.Set("EMPLOYEE_REWARD_PUNISH_DATE", new DateTime(2024, 8, 8));
            inObj.Set("EMPLOYEE_REWARD_PUNISH_MONEY", "80");
            Assert.True(client.Add(inObj, ref err), err);
            RewardPunishDTO row = Assert.Single(client.GetList(new DateTime(2024, 8, 1), new DateTime(2024, 8, 31), ref err));
            // Opening the form in UPDATE mode with the record's ID loads that record into its
            // controls.
            using (var form = new QualeTra.Forms.RewardAndPunishmentSetForm(EditTypeEnum.UPDATE, row.ID.ToString()))
            {
                // tbMoney is a private field read by reflection, so renaming it breaks this test.
                var tbMoney = (System.Windows.Forms.TextBox)form.GetType().GetField("tbMoney", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(form);
                Assert.Equal(80m, decimal.Parse(tbMoney.Text));
            }
            Assert.True(client.Delete(row.ID.ToString(), ref err));
        }
    }
}
