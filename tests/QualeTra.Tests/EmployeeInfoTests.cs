/*
 * Runs the employee-attendance presenters against the shared database through small view classes
 * that implement the presenters' view interfaces. Each test fills a view, hands it to a presenter,
 * calls presenter methods, and then reads back the properties the presenter set on that view or
 * another one. Some checks bypass the presenters and call the DAL directly, for lookups and the
 * phone list. Rows written in one step stay in the database for the later steps of the same test.
 * The class sits in the "Database" collection, so xUnit runs these tests one at a time with the
 * other tests in that collection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using QualeTra.Base;
using WelteLor.Common;
using WelteLor.DAL;
using WelteLor.DTO;
using WelteLor.DTO.EmployeeAttendance;
using WelteLor.Presenter.EmployeeAttendance;
using Xunit;

namespace QualeTra.Tests
{
    /// <summary>
    /// Sharing the collection with the other database tests stops them from running in parallel
    /// over the same tables.
    /// </summary>
    [Collection("Database")]
    public class EmployeeInfoTests : IClassFixture<DatabaseFixture>
    {
        /// <summary>
        /// Text properties start empty and IsWorking starts true, so an add that sets only ID and
        /// name still has non-null strings and a working state. GetInfo and DataInit write their
        /// results into these same properties.
        /// </summary>
        class SetView : IEmployeeInfoSetView
        {
            public string EmployeeID { get; set; } = "";
            public string EmployeeName { get; set; } = "";
            public string Sex { get; set; } = "";
            public string Tel { get; set; } = "";
            public string GroupID { get; set; } = "";
            public string PostID { get; set; } = "";
            public bool IsWorking { get; set; } = true;
            public DateTime? InDate { get; set; }
            public string IDCard { get; set; } = "";
            public string Addr { get; set; } = "";
            public string Des { get; set; } = "";
            public decimal BaseSalary { get; set; }
            public string Password { get; set; } = "";
            public IList<ILookupDTO> Groups { get; set; }
            public IList<ILookupDTO> Posts { get; set; }
        }

        /// <summary>
        /// The interface's Employees setter is write-only. It keeps the page in the public Page
        /// field so that asserts can read what GetDtos produced. Page 1 of size 20 asks for the
        /// first twenty rows.
        /// </summary>
        class ListView : IEmployeeInfoListView
        {
            public string KeyWord { get; set; } = "";
            public bool ShowLeft { get; set; }
            public int PageNum { get; set; } = 1;
            public int PageSize { get; set; } = 20;
            public IDataForPage<EmployeeInfoDTO> Page;
            public IDataForPage<EmployeeInfoDTO> Employees { set { Page = value; } }
        }

        class GroupView : IEmployeeGroupListView
        {
            public EmployeeGroupKind Kind { get; set; }
            public List<EmployeeGroupDTO> Items { get; set; }
        }

        class SrvView : IEmployeeSrvItemListView
        {
            public string EmployeeID { get; set; }
            public bool CanPutDno { get; set; }
            public bool CanClearDno { get; set; }
            public bool CanRegister { get; set; }
            public bool CanAddMoney { get; set; }
            public bool CanEditPrice { get; set; }
            public List<string> SelectedFwIDs { get; set; }
            public List<EmployeeSrvItemListDgDTO> Datas { get; set; }
            public IList<ILookupDTO> AllSrvItems { get; set; }
        }

        /// <summary>
        /// xUnit builds a new instance for every test, so the login's store code is set to 001
        /// before each one. The phone-list check later asks for that same store.
        /// </summary>
        public EmployeeInfoTests()
        {
            LoginUserInfo.Ufd = "001";
        }

        // Groups and positions are added with three-digit codes and renamed; a repeated name is
        // refused, and a group that still has employees is not deleted.
        [Fact]
        public void GroupsAndPositionsAreKeptAndAGroupInUseStays()
        {
            string err;
            var groups = new GroupView { Kind = EmployeeGroupKind.Group };
            var gp = new EmployeeGroupListPresenter(groups);
            Assert.True(gp.Add("美发组", out err), err);
            Assert.True(gp.Add("美容组", out err), err);
            // The same name a second time is refused, and Add returns false.
            Assert.False(gp.Add("美容组", out err));
            // The same presenter class handles positions; only the view's Kind decides which list
            // the name goes into.
            Assert.True(new EmployeeGroupListPresenter(new GroupView { Kind = EmployeeGroupKind.Post }).Add("技师", out err), err);
            // Items is filled only by GetItems, so it has to run before the new IDs are looked up
            // by name.
            gp.GetItems();
            string hair = groups.Items.Single(g => g.MC == "美发组").ID, beauty = groups.Items.Single(g => g.MC == "美容组").ID;
            Assert.Equal(3, hair.Length);
            // The second add gets the next code: if 美发组 were 005, 美容组 would be 006.
            Assert.Equal(int.Parse(hair) + 1, int.Parse(beauty));
            Assert.True(gp.Rename(beauty, "护理组", out err), err);

            var a = new SetView { EmployeeID = "g01", EmployeeName = "阿美", GroupID = hair };
            Assert.True(new EmployeeInfoSetPresenter(a).AddOrUpdate(EditTypeEnum.ADD, out err), err);
            // The employee added just above keeps the hair group in use, so Delete fails and its
            // message carries 不能删除.
            Assert.False(gp.Delete(hair, out err));
            Assert.Contains("不能删除", err);
            Assert.True(gp.Delete(beauty, out err), err);
            gp.GetItems();
            // Only the hair group comes back, with EmpCount 1. The renamed group was deleted, so
            // the Where matches a single row and the joined text is one pair.
            Assert.Equal("美发组|1", string.Join(",", groups.Items.Where(g => g.ID == hair || g.ID == beauty).Select(g => g.MC + "|" + g.EmpCount)));
        }

        // An employee is added with group and position, a used number is refused, the record reads
        // back, and one marked as left drops out of the working lists (the list, the cashier's
        // employee lookups, the phone list) until the list is asked for those who left.
        [Fact]
        public void EmployeeAddedReadBackAndLeftOneKeptOut()
        {
            string err;
            // The DAL's Add returns the new code itself, and that code is used as the GroupID and
            // PostID below.
            string group = new Base_DepartmentDAL().Add(EmployeeGroupKind.Group, "前台组");
            string post = new Base_DepartmentDAL().Add(EmployeeGroupKind.Post, "店长");
            var setView = new SetView();
            // DataInit loads the group and position lookups, with Value holding the code and Text
            // holding the name.
            new EmployeeInfoSetPresenter(setView).DataInit();
            Assert.Contains(setView.Groups, g => g.Value == group && g.Text == "前台组");
            Assert.Contains(setView.Posts, g => g.Value == post && g.Text == "店长");

            var a = new SetView { EmployeeID = "e01", EmployeeName = "张三", Sex = "男", Tel = "139", GroupID = group, PostID = post, BaseSalary = 2500, Password = "123", InDate = new DateTime(2024, 3, 1) };
            Assert.True(new EmployeeInfoSetPresenter(a).AddOrUpdate(EditTypeEnum.ADD, out err), err);
            Assert.True(new EmployeeInfoSetPresenter(new SetView { EmployeeID = "e02", EmployeeName = "李四" }).AddOrUpdate(EditTypeEnum.ADD, out err), err);
            // A second ADD with an existing employee number fails with a message containing 已存在.
            Assert.False(new EmployeeInfoSetPresenter(new SetView { EmployeeID = "e01", EmployeeName = "王五" }).AddOrUpdate(EditTypeEnum.ADD, out err));
            Assert.Contains("已存在", err);

            var read = new SetView { EmployeeID = "e01" };
            new EmployeeInfoSetPresenter(read).GetInfo();
            // The "0.##" format prints the stored salary as 2500 whatever its scale, so the joined
            // string compares exactly.
            Assert.Equal("张三|男|139|" + group + "|" + post + "|2500|123|2024-03-01", string.Join("|", read.EmployeeName, read.Sex, read.Tel, read.GroupID, read.PostID, read.BaseSalary.ToString("0.##"), read.Password, read.InDate.Value.ToString("yyyy-MM-dd")));

            // The read-back view is reused, so the UPDATE sends every field GetInfo filled with
            // only IsWorking changed.
            read.IsWorking = false;
            Assert.True(new EmployeeInfoSetPresenter(read).AddOrUpdate(EditTypeEnum.UPDATE, out err), err);

            var list = new ListView();
            var lp = new EmployeeInfoListPresenter(list);
            lp.GetDtos();
            Assert.Contains(list.Page.Data, d => d.ID == "e02");
            Assert.DoesNotContain(list.Page.Data, d => d.ID == "e01");
            // A default YgOptions is enough to leave the left employee out of the lookups.
            Assert.DoesNotContain(new Base_YgDAL().GetLookups(new YgOptions()), l => l.Value == "e01");
            Assert.DoesNotContain(new Base_YgDAL().GetPhoneList("001").Rows.Cast<System.Data.DataRow>(), r => (string)r["EMPLOYEE_NO"] == "e01");
            list.ShowLeft = true;
            // The keyword matches the position name here. Only e01 holds 店长, so the list with left
            // employees shows exactly one row.
            list.KeyWord = "店长";
            lp.GetDtos();
            EmployeeInfoDTO left = Assert.Single(list.Page.Data);
            Assert.Equal("e01|离职|前台组", left.ID + "|" + left.StateName + "|" + left.BMMC);

            // After the delete the same filtered query finds nothing.
            Assert.True(lp.Delete("e01"));
            lp.GetDtos();
            Assert.Empty(list.Page.Data);
        }

        // The employee's rights and service items are saved and shown again with their rows.
        [Fact]
        public void EmployeeRightsAndServiceItemsSaved()
        {
            string err;
            // Item 802 has a null DJ2, which the expected row below shows as an original price
            // equal to DJ.
            using (var service = new SqlConnectionService())
                service.CreateCommand("INSERT INTO Base_Fw (ID, BM, MC, DJ, DJ2, DOWNFLAG) VALUES ('ei-f1', '801', '剪发', 40, 50, 0), ('ei-f2', '802', '烫发', 200, NULL, 0)",
                    service.OpenSqlDbConnection()).ExecuteNonQuery();
            Assert.True(new EmployeeInfoSetPresenter(new SetView { EmployeeID = "s01", EmployeeName = "技师甲" }).AddOrUpdate(EditTypeEnum.ADD, out err), err);

            // SelectedFwIDs carries item numbers (BM), not row IDs. Update saves both the selected
            // rights and the items.
            var view = new SrvView { EmployeeID = "s01", CanPutDno = true, CanEditPrice = true, SelectedFwIDs = new List<string> { "802" } };
            var p = new EmployeeSrvItemListPresenter(view);
            Assert.True(p.Update());

            var again = new SrvView { EmployeeID = "s01" };
            new EmployeeSrvItemListPresenter(again).DataInit();
            Assert.Equal("True|False|False|False|True", string.Join("|", again.CanPutDno, again.CanClearDno, again.CanRegister, again.CanAddMoney, again.CanEditPrice));
            // The technician price of 30 is 15% of the 200 price, because item 802 has no
            // performance setting.
            Assert.Equal("802|烫发|200|200|30", string.Join(",", again.Datas.Select(d => string.Join("|", d.SrvId, d.SrvName, d.SrvPrice, d.SrvOriginalPrice, d.SrvTechPrice))));
            // AllSrvItems offers every item by number, not only the ones bound.
            Assert.Equal(new[] { "801", "802" }, again.AllSrvItems.Select(i => i.Value));
        }
    }
}
