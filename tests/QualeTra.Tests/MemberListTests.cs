/*
 * Covers the member list form and the member picker. Each test first sets LoginUserInfo.Ufd to
 * "001", which matches the UFD of the members it inserts, and writes card types, members and
 * sometimes employees straight into the database. It then builds the form without showing it and
 * sets its private controls through Field. It runs the form's private query by reflection (DataQry
 * through Query, or DataInit for the picker) and reads the grid cells and the pager. Being in the
 * "Database" collection keeps these tests from running alongside others in that collection, all on
 * one DatabaseFixture database.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using QualeTra.Base;
using QualeTra.Forms;
using WelteLor.DAL;
using WelteLor.DTO.Hy;
using WelteLor.Presenter.MembershipManagement;
using Xunit;

namespace QualeTra.Tests
{
    /// <summary>
    /// 客户资料 (HyInfoListForm): its search filter and its paging, through the form's own query.
    /// </summary>
    [Collection("Database")]
    public class MemberListTests : IClassFixture<DatabaseFixture>
    {
        /// <summary>
        /// Reads a private instance field by its exact name and casts it to T. A misspelt name
        /// makes GetField return null, so the call throws NullReferenceException; a wrong T throws
        /// InvalidCastException.
        /// </summary>
        private static T Field<T>(Form form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        /// <summary>
        /// Runs the form's private DataQry for the given page, which is counted from 1 in these
        /// tests (pages 1 and 2 below).
        /// </summary>
        private static void Query(HyInfoListForm form, int page)
        {
            form.GetType().GetMethod("DataQry", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { page });
        }

        // The member picker (HyItemSelectList) shows each card's type, balance, counts left, points and
        // expiry, and its pager the page and the number of members found.
        [Fact]
        public void PickerShowsTheCardsFiguresAndCount()
        {
            LoginUserInfo.Ufd = "001";
            using (var service = new SqlConnectionService())
            {
                // The figures here are the ones the assertion below expects: card type C9 shows by
                // its name 银卡, CARDSUM 88 as balance, LDCS 3 as counts, POINT 12 as points, plus
                // the end date.
                service.CreateCommand("INSERT INTO Base_Card (CardID, Name, DeleteTag) VALUES ('C9', '银卡', 0); INSERT INTO Base_kh (ID, NAME, UFD, CARDNO, "
                    + "CARDTYPE, CARDSUM, LDCS, POINT, ENDDATE) VALUES ('P9', '周九', '001', '9301', 'C9', 88, 3, 12, '2030-01-31')", service.OpenSqlDbConnection()).ExecuteNonQuery();
            }
            using (HyItemSelectList form = new HyItemSelectList(WelteLor.Common.SeleteCountEnum.Single))
            {
                // Index 1 picks the second search type, and the value typed is the inserted CARDNO
                // 9301, so the search can only match that member.
                Field<ComboBox>(form, "cmbQryType").SelectedIndex = 1;
                Field<TextBox>(form, "tbValue").Text = "9301";
                // Loads the picker's data by its private DataInit, called with the argument 0.
                form.GetType().GetMethod("DataInit", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { 0 });
                DataGridViewRow row = Field<DataGridView>(form, "dgDatas").Rows[0];
                // Cells are joined into one string. Balance and points come out with two decimals
                // (88.00, 12.00) and counts as a whole number (3). The date is converted and
                // reformatted so the result does not depend on the culture's date display.
                Assert.Equal("银卡:88.00:3:12.00:2030-01-31", row.Cells["cKN"].Value + ":" + row.Cells["cKYE"].Value + ":" + row.Cells["cKYC"].Value
                    + ":" + row.Cells["cKJF"].Value + ":" + Convert.ToDateTime(row.Cells["cEDate"].Value).ToString("yyyy-MM-dd"));
                QualeTra.PageTurn pager = Field<QualeTra.PageTurn>(form, "ptPageInfo");
                // One member found gives page 1 of a total of 1.
                Assert.Equal("1:1", pager.CurPage + ":" + pager.Total);
            }
        }

        // 会员类型 and 授权人员 search by the entry chosen in the combo box (they read the hidden, emptied
        // text box and listed every member).
        [Fact]
        public void ListFiltersByTheTypeAndGrantorChosen()
        {
            LoginUserInfo.Ufd = "001";
            using (var service = new SqlConnectionService())
            {
                // P7 holds card type C7 and REALNAME '71', the inserted employee 赵师傅. P8 holds C8
                // with no REALNAME. So the type search for 铁卡 can only find 9702, and the grantor
                // search for 赵师傅 only 9701.
                service.CreateCommand("INSERT INTO Base_Card (CardID, Name, DeleteTag) VALUES ('C7', '铜卡', 0), ('C8', '铁卡', 0); "
                    + "INSERT INTO base_yg (ID, NAME, ufd) VALUES ('71', '赵师傅', '001'); INSERT INTO Base_kh (ID, NAME, UFD, CARDNO, CARDTYPE, REALNAME, "
                    + "BEGINDATE, ENDDATE) VALUES ('P7', '周七', '001', '9701', 'C7', '71', '2026-01-01', '2030-01-31'), "
                    + "('P8', '周八', '001', '9702', 'C8', NULL, '2026-01-01', '2030-01-31')", service.OpenSqlDbConnection()).ExecuteNonQuery();
            }
            using (HyInfoListForm form = new HyInfoListForm())
            {
                // SetCmb is called by hand because the form is never shown. It fills the combo
                // boxes so the entries chosen below can be selected.
                form.GetType().GetMethod("SetCmb", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null);
                ComboBox type = Field<ComboBox>(form, "cmbQryType");
                // One combo box supplies the value for both searches. The test relies on it
                // listing card type names under 会员类型 and employee names under 授权人员.
                ComboBox value = Field<ComboBox>(form, "cmbCardType");
                DataGridView grid = Field<DataGridView>(form, "dgDatas");
                type.SelectedItem = "会员类型";
                value.SelectedItem = "铁卡";
                Query(form, 1);
                // Assert.Single fails on zero or on more than one row, so the filter must leave
                // exactly P8.
                Assert.Equal("9702", Assert.Single(grid.Rows.Cast<DataGridViewRow>()).Cells["cCARDNO"].Value);
                type.SelectedItem = "授权人员";
                value.SelectedItem = "赵师傅";
                Query(form, 1);
                Assert.Equal("9701", Assert.Single(grid.Rows.Cast<DataGridViewRow>()).Cells["cCARDNO"].Value);
            }
        }

        // 充值类型 with a card type's name typed lists that type's members (the type was looked up
        // and no filter added, so every member was listed).
        [Fact]
        public void ListFiltersByTheTopUpTypeTyped()
        {
            LoginUserInfo.Ufd = "001";
            using (var service = new SqlConnectionService())
            {
                // Two card types with one member each. Typing 铅卡 must keep 9502 and drop 9501.
                service.CreateCommand("INSERT INTO Base_Card (CardID, Name, DeleteTag) VALUES ('C5', '锡卡', 0), ('C6', '铅卡', 0); "
                    + "INSERT INTO Base_kh (ID, NAME, UFD, CARDNO, CARDTYPE, BEGINDATE, ENDDATE) VALUES ('P5', '周五', '001', '9501', 'C5', '2026-01-01', '2030-01-31'), "
                    + "('P6', '周六', '001', '9502', 'C6', '2026-01-01', '2030-01-31')", service.OpenSqlDbConnection()).ExecuteNonQuery();
            }
            using (HyInfoListForm form = new HyInfoListForm())
            {
                form.GetType().GetMethod("SetCmb", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null);
                Field<ComboBox>(form, "cmbQryType").SelectedItem = "充值类型";
                Field<TextBox>(form, "tbValue").Text = "铅卡";
                Query(form, 1);
                Assert.Equal("9502", Assert.Single(Field<DataGridView>(form, "dgDatas").Rows.Cast<DataGridViewRow>()).Cells["cCARDNO"].Value);
            }
        }

        // A 充值类型 typed that names no card type, and 消费类型 (no filter of its own), find no member
        // (the query was left empty, and the search threw on it).
        [Fact]
        public void ListFindsNoMemberForATypeThatMatchesNone()
        {
            LoginUserInfo.Ufd = "001";
            using (var service = new SqlConnectionService())
            {
                // One member is inserted so that the unfiltered query below is known to find at
                // least one row.
                service.CreateCommand("INSERT INTO Base_Card (CardID, Name, DeleteTag) VALUES ('C4', '木卡', 0); INSERT INTO Base_kh (ID, NAME, UFD, CARDNO, "
                    + "CARDTYPE, BEGINDATE, ENDDATE) VALUES ('P4', '周四', '001', '9401', 'C4', '2026-01-01', '2030-01-31')", service.OpenSqlDbConnection()).ExecuteNonQuery();
            }
            using (HyInfoListForm form = new HyInfoListForm())
            {
                form.GetType().GetMethod("SetCmb", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null);
                ComboBox type = Field<ComboBox>(form, "cmbQryType");
                DataGridView grid = Field<DataGridView>(form, "dgDatas");
                PageTurn pager = Field<PageTurn>(form, "ptPageInfo");
                Query(form, 1);
                // With no search type chosen yet, the query lists members, which gives a baseline
                // for the empty results that follow.
                Assert.NotEqual(0, grid.Rows.Count);
                type.SelectedItem = "充值类型";
                // 无此卡 matches no Base_Card name, so no card type ID can be found for it.
                Field<TextBox>(form, "tbValue").Text = "无此卡";
                Query(form, 1);
                // The grid and the pager's total must both be zero; the total is joined as text,
                // so "0:0" covers both.
                Assert.Equal("0:0", grid.Rows.Count + ":" + pager.TotalRowCount);
                // tbValue still holds 无此卡 from the step before; 消费类型 must still find nothing.
                type.SelectedItem = "消费类型";
                Query(form, 1);
                Assert.Equal("0:0", grid.Rows.Count + ":" + pager.TotalRowCount);
            }
        }

        // 发卡日期 and 过期日期 list the members whose card was issued or runs out in the period (the
        // dates went into the query in the display's form, which the database does not read, and
        // none was found).
        [Fact]
        public void ListFiltersByIssueAndExpiryDate()
        {
            LoginUserInfo.Ufd = "001";
            using (var service = new SqlConnectionService())
            {
                // No card type is needed for these two members. Their dates differ by one day at
                // each end: P25 is issued 2026-03-05 and expires 2031-06-30, P26 is issued
                // 2026-03-06 and expires 2031-07-01.
                service.CreateCommand("INSERT INTO Base_kh (ID, NAME, UFD, CARDNO, BEGINDATE, ENDDATE) VALUES ('P25', '周二五', '001', '9251', '2026-03-05', '2031-06-30'), "
                    + "('P26', '周二六', '001', '9252', '2026-03-06', '2031-07-01')", service.OpenSqlDbConnection()).ExecuteNonQuery();
            }
            using (HyInfoListForm form = new HyInfoListForm())
            {
                ComboBox type = Field<ComboBox>(form, "cmbQryType");
                DateTimePicker begin = Field<DateTimePicker>(form, "dtpBegin"), end = Field<DateTimePicker>(form, "dtpEnd");
                DataGridView grid = Field<DataGridView>(form, "dgDatas");
                // The pickers keep the text set only once created, as on screen.
                Assert.NotEqual(IntPtr.Zero, begin.Handle);
                Assert.NotEqual(IntPtr.Zero, end.Handle);
                type.SelectedItem = "发卡日期";
                // The start and end of the period are the same day, typed in the current culture's
                // short date form as a user would see it. Only P25 was issued on 2026-03-05.
                begin.Text = end.Text = new DateTime(2026, 3, 5).ToShortDateString();
                Query(form, 1);
                Assert.Equal("9251", Assert.Single(grid.Rows.Cast<DataGridViewRow>()).Cells["cCARDNO"].Value);
                type.SelectedItem = "过期日期";
                // Only P26 expires on 2031-07-01; P25 expired the day before.
                begin.Text = end.Text = new DateTime(2031, 7, 1).ToShortDateString();
                Query(form, 1);
                Assert.Equal("9252", Assert.Single(grid.Rows.Cast<DataGridViewRow>()).Cells["cCARDNO"].Value);
            }
        }

        /// <summary>
        /// Covers the name search with paging. Four members are registered through the presenter,
        /// three of them with 王 in the name, two rows are shown per page, and the test checks what
        /// pages 1 and 2 hold.
        /// </summary>
        [Fact]
        public void ListFiltersByNameAndPages()
        {
            LoginUserInfo.Ufd = "001";
            using (var service = new SqlConnectionService())
            {
                service.CreateCommand("INSERT INTO Base_Card (CardID, Name, DeleteTag) VALUES ('C1', '金卡', 0)", service.OpenSqlDbConnection()).ExecuteNonQuery();
            }
            // Each pair is a card number and a name. 李四 is the one the 王 filter must leave out.
            foreach (string[] m in new[] { new[] { "9001", "王一" }, new[] { "9002", "王二" }, new[] { "9003", "王三" }, new[] { "9004", "李四" } })
            {
                // Registers through the real presenter with no view, so the member gets the saved
                // money of 100 that cCKSUM shows below. Item1 is true when registration succeeds.
                Assert.True(new HyRegisterPresenter(null).Register(new HyCardOptDTO { CardNo = m[0], Name = m[1], CardTypeID = "C1", SaveMoney = 100, Cash = 100 }).Item1);
            }

            using (HyInfoListForm form = new HyInfoListForm())
            {
                ComboBox type = Field<ComboBox>(form, "cmbQryType");
                type.SelectedItem = "会员姓名";
                Field<TextBox>(form, "tbValue").Text = "王";
                PageTurn pager = Field<PageTurn>(form, "ptPageInfo");
                // The page size is set before the first query so that the count of three splits
                // into 2 + 1.
                pager.PerPageRowCount = 2;
                DataGridView grid = Field<DataGridView>(form, "dgDatas");

                Query(form, 1);
                // TotalRowCount is text. It is 3 because 王一, 王二 and 王三 match.
                Assert.Equal("3", pager.TotalRowCount);
                Assert.Equal(2, grid.Rows.Count);
                Query(form, 2);
                Assert.Equal(1, grid.Rows.Count);
                // Page 2's only row is 9001, so the test relies on the list order putting the
                // first registered card third.
                Assert.Equal("9001", grid.Rows[0].Cells["cCARDNO"].Value);
                Assert.Equal("王一", grid.Rows[0].Cells["cNAME"].Value);
                Assert.Equal("100.00", grid.Rows[0].Cells["cCKSUM"].Value);
            }
        }
    }
}
