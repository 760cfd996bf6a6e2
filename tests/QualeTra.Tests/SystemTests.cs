using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Data;
using System.Windows.Forms;
using QualeTra.Base;
using QualeTra.Forms;
using WelteLor.Common;
using WelteLor.Controls;
using WelteLor.BLL.SystemSet;
using WelteLor.DAL;
using WelteLor.DAL.Factory;
using WelteLor.Presenter.SystemSet;
using Xunit;

namespace QualeTra.Tests
{
    [Collection("Database")]
    public class SystemTests : IClassFixture<DatabaseFixture>
    {
        // 角色管理 and 登录用户: a new role granted only 划卡消费提取密码, given to a new login user;
        // the user logs in, and the front desk's settings menu, built from the user's roles, keeps
        // that item and hides 关于 and the cashier button the role does not grant.
        [Fact]
        public void RoleWithoutARightHidesItsMenuItemForItsUsers()
        {
            var role = new RoleInfo { RoleID = "r1", RoleName = "前台", Description = "收银员" };
            Singleton<RoleBL>.Instance.Add(role);
            Singleton<RoleBL>.Instance.SetRights("r1", new[] { "cmSet.tsmiPwdSet" });
            var user = new LoginUserItem { UserID = "anna", UserName = "安娜", Password = "1234", Ufd = "001" };
            user.Roles.Add("r1");
            Assert.Equal("", Singleton<LoginUserBL>.Instance.Save(user));

            string id, err;
            Assert.True(CWLoginUserDA.LoginUserCheck("anna", "1234", "001", null, out id, out err), err);
            LoginUserInfo.UserID = id;
            LoginUserInfo.Ufd = "001";
            JY1ContextMenuStrip.RoleRightCheck = Instance.GridRoleRight;
            var menu = new JY1ContextMenuStrip();
            menu.Items.Add(new ToolStripMenuItem("划卡消费提取密码") { Name = "tsmiPwdSet" });
            menu.Items.Add(new ToolStripMenuItem("关于") { Name = "tsmiAbout" });
            menu.SetGridRolesRight(Instance.Admin.user_roles, "cmSet");

            Assert.Equal(new[] { "tsmiPwdSet" }, menu.Items.Cast<ToolStripItem>().Select(i => i.Name));
            Assert.False(Instance.UIResourceState("Form_Main_ToolItem_Cashier"));
            Assert.Contains("anna", Singleton<RoleBL>.Instance.GetList().Rows[1]["USERS"].ToString());
        }

        // 登录用户's 禁止登录: the barred user is refused at the login window, and let in again.
        [Fact]
        public void BarredLoginUserIsRefusedAtTheLogin()
        {
            var user = new LoginUserItem { UserID = "ben", Password = "pw", Ufd = "001" };
            Assert.Equal("", Singleton<LoginUserBL>.Instance.Save(user));
            Singleton<LoginUserBL>.Instance.SetBarred(user.UGUID, true);

            string id, err;
            Assert.False(CWLoginUserDA.LoginUserCheck("ben", "pw", "001", null, out id, out err));
            Assert.Equal("该用户禁止访问！", err);
            Singleton<LoginUserBL>.Instance.SetBarred(user.UGUID, false);
            Assert.True(CWLoginUserDA.LoginUserCheck("ben", "pw", "001", null, out id, out err));
        }

        // 门店包厢维护: a room added through RoomSetForm and two beds through RoomBedSetForm are
        // saved; read again, the room has its two beds.
        [Fact]
        public void RoomWithTwoBedsAdded()
        {
            LoginUserInfo.Ufd = "001";
            SessionService.Reload();
            Save(new RoomSetForm(EditTypeEnum.eAdd, ""), "一号包厢");
            string roomId = SessionService.Session.ZY_Room.Single().ROOMID;
            Save(new RoomBedSetForm(EditTypeEnum.eAdd, "", roomId), "1床");
            Save(new RoomBedSetForm(EditTypeEnum.eAdd, "", roomId), "2床");

            SessionService.Reload();
            Assert.Equal("一号包厢", SessionService.Session.ZY_Room.Single().NAME);
            Assert.Equal(new[] { "1床", "2床" }, SessionService.Session.ZY_RoomBed.Where(b => b.ROOM_ID == roomId).Select(b => b.NAME).OrderBy(n => n));
        }

        // 修改包厢: renaming a room to another room's name is refused (its message closed as it
        // opens) and saves nothing; saved under its own name the room still saves.
        [Fact]
        public void RoomRenamedToAnotherRoomsNameIsRefused()
        {
            Execute("INSERT INTO ZY_ROOM (ROOMID, NAME, UFD) VALUES ('rn-1', 'A房', '001'), ('rn-2', 'B房', '001')");
            try
            {
                LoginUserInfo.Ufd = "001";
                SessionService.Reload();
                int messages = 0;
                using (Timer timer = new Timer { Interval = 100 })
                {
                    timer.Tick += (s, e) => { foreach (Form open in Application.OpenForms) if (open.Modal) { open.Close(); messages++; break; } };
                    timer.Start();
                    Save(new RoomSetForm(EditTypeEnum.eUpdate, "rn-2"), "A房");
                    Assert.Equal(1, messages);
                    Save(new RoomSetForm(EditTypeEnum.eUpdate, "rn-2"), "B房");
                    Assert.Equal(1, messages);
                }
                Assert.Equal("B房", Scalar("SELECT NAME FROM ZY_ROOM WHERE ROOMID = 'rn-2'"));
            }
            finally
            {
                Execute("DELETE FROM ZY_ROOM WHERE ROOMID IN ('rn-1', 'rn-2')");
                SessionService.Reload();
            }
        }

        class PhoneListView : ICommonPhoneListView
        {
            public DataTable List;
            public DataTable PhoneList { set { List = value; } }
        }

        class PhoneSetView : ICommonPhoneSetView
        {
            public string Tel { get; set; }
            public string EmployeeID { get; set; }
            public string EmployeeName { get; set; }
        }

        // 单店通用短信号码: the store's employees' phones are listed, and a number changed through
        // the set presenter is listed afterwards.
        [Fact]
        public void CommonPhoneListedAndChanged()
        {
            LoginUserInfo.Ufd = "001";
            Execute("INSERT INTO base_yg (ID, NAME, ufd, TEL) VALUES ('0007', 'Lily', '001', '1380000')");
            var set = new PhoneSetView { EmployeeID = "0007" };
            var setPresenter = new CommonPhoneSetPresenter(set, BLLCreator.Create<ICommonPhoneSetBLL>());
            Assert.True(setPresenter.Init());
            Assert.Equal("Lily", set.EmployeeName);
            set.Tel = "13912345678";
            Assert.True(setPresenter.Save());

            var list = new PhoneListView();
            new CommonPhoneListPresenter(list, BLLCreator.Create<ICommonPhoneListBLL>()).GetPhoneList();
            Assert.Equal("13912345678", list.List.Rows.Cast<DataRow>().Single(r => r["EMPLOYEE_NO"].ToString() == "0007")["TEL"]);
        }

        // 系统参数设置: the reminder switches and templates saved go to the store's settings, which
        // the main windows' reminders read; the edition goes to the settings file.
        [Fact]
        public void SystemParametersSavedToTheStoreAndTheSettingsFile()
        {
            LoginUserInfo.Ufd = "001";
            LoginUserInfo.UserID = "6f1c2a5e-0d3b-4c7a-9e21-5b8d4f0a7c13";
            string ini = Path.GetTempFileName(), iniBefore = IniReader.FilePath;
            IniReader.FilePath = ini;
            try
            {
                SystemParameters p = Singleton<SystemParameterBL>.Instance.Get();
                Assert.Equal("1", p.Sms["OrderRemindType"]);
                p.Sms["OrderRemindType"] = "3";
                p.Sms["ContentBirthday"] = "[客户名]生日快乐！";
                p.SoftType = SoftTypeEnum.FOREGROUND;
                Singleton<SystemParameterBL>.Instance.Save(p);

                Assert.Equal(3, Instance.StoreConfig.SMS.OrderRemindType);
                Assert.Equal("[客户名]生日快乐！", Instance.StoreConfig.SMS.ContentBirthday);
                Assert.Equal("FOREGROUND", IniReader.Read("SYSTEM", "SoftType", ""));
            }
            finally
            {
                Setting.m_eSoftType = SoftTypeEnum.SINGLE;
                IniReader.FilePath = iniBefore;
                File.Delete(ini);
            }
        }

        class UrlView : WelteLor.Presenter.BaseInfo.IWebViewView
        {
            public string Url { get; set; }
        }

        // 微信商城: the shop address typed in the window is kept for the store and shown next time.
        [Fact]
        public void WeChatShopAddressKeptForTheStore()
        {
            LoginUserInfo.Ufd = "001";
            var bll = BLLCreator.Create<WelteLor.BLL.BaseInfo.IWebViewBLL>();
            var view = new UrlView { Url = "http://shop.example/store001" };
            new WelteLor.Presenter.BaseInfo.WebViewPresenter(view, bll).Save();

            var again = new UrlView();
            new WelteLor.Presenter.BaseInfo.WebViewPresenter(again, bll).Init();
            Assert.Equal("http://shop.example/store001", again.Url);
        }

        private class CheckView : ICheckView
        {
        }

        // 系统自检: a day of the user's attendance left open before today is counted as invalid
        // and cleared; a day closed is left.
        [Fact]
        public void SelfCheckCountsAndClearsInvalidAttendance()
        {
            Execute("INSERT INTO BASE_USER (UGUID, USER_ID, USER_NAME, UFD) VALUES ('g-check', 'chk', 'chk', '001')");
            Execute("INSERT INTO KQ_DAY (RQ, USER_ID, DAY_OPEN, DAY_CLOSE) VALUES ('2020-01-02', 'chk', 1, 0), ('2020-01-03', 'chk', 1, 1)");
            LoginUserInfo.UserID = "g-check";
            var presenter = new CheckPresenter(new CheckView(), BLLCreator.Create<ICheckBLL>());

            Assert.Equal(1, presenter.GetCountAttendance());
            presenter.DeleteInvalidDataAttendance();
            Assert.Equal(0, presenter.GetCountAttendance());
            Assert.Equal(1L, Convert.ToInt64(Scalar("SELECT COUNT(*) FROM KQ_DAY WHERE USER_ID = 'chk'")));
        }

        // 系统自检 through the presenter made with its view alone: it counts the invalid
        // attendance days (it had no business object and threw).
        [Fact]
        public void SelfCheckPresenterMadeWithItsViewAloneCounts()
        {
            Execute("INSERT INTO BASE_USER (UGUID, USER_ID, USER_NAME, UFD) VALUES ('g-check1', 'chk1', 'chk1', '001')");
            Execute("INSERT INTO KQ_DAY (RQ, USER_ID, DAY_OPEN, DAY_CLOSE) VALUES ('2020-01-02', 'chk1', 1, 0)");
            LoginUserInfo.UserID = "g-check1";
            Assert.Equal(1, new CheckPresenter(new CheckView()).GetCountAttendance());
        }

        // 系统自检: a run that ends on a check's error says so (it said 自检完成.).
        [Fact]
        public void SelfCheckEndedByAnErrorIsNotShownAsDone()
        {
            using (var form = new CheckForm())
            {
                form.GetType().GetMethod("bwCheck_RunWorkerCompleted", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(form, new object[] { null, new System.ComponentModel.RunWorkerCompletedEventArgs(null, new InvalidOperationException("数据库连接失败"), false) });
                Assert.Equal("自检出错：数据库连接失败", ((Control)form.GetType().GetField("lbDes", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form)).Text);
            }
        }

        // A picture too tall for the box once fitted to its width is fitted to its height and
        // keeps its shape (it was stretched to the whole box); a too-wide tall one likewise.
        [Fact]
        public void ResizedImageKeepsItsShape()
        {
            using (PictureBox box = new PictureBox { Width = 200, Height = 100 })
            using (System.Drawing.Image wide = QualeTra.ConstManager.ResizeImage(new System.Drawing.Bitmap(400, 300), box))
            using (System.Drawing.Image tall = QualeTra.ConstManager.ResizeImage(new System.Drawing.Bitmap(300, 400), new PictureBox { Width = 50, Height = 100 }))
            {
                Assert.Equal(new System.Drawing.Size(133, 100), wide.Size);
                Assert.Equal(new System.Drawing.Size(50, 66), tall.Size);
            }
        }

        // The fingerprint driver's registration with its OCX missing from the install folder
        // says so and reports failure (it reported success after the error).
        [Fact]
        public void DriverRegistrationWithNoOcxFails()
        {
            using (var answer = new Timer { Interval = 200 })
            {
                answer.Tick += (s, e) => { foreach (Form open in Application.OpenForms) if (open.Modal) { open.DialogResult = DialogResult.OK; break; } };
                answer.Start();
                Assert.False(QualeTra.ConstManager.OCXRegister());
            }
        }

        private static void Execute(string sql)
        {
            using (SqlConnectionService service = new SqlConnectionService())
                service.CreateCommand(sql, service.OpenSqlDbConnection()).ExecuteNonQuery();
        }

        private static object Scalar(string sql)
        {
            using (SqlConnectionService service = new SqlConnectionService())
                return service.CreateCommand(sql, service.OpenSqlDbConnection()).ExecuteScalar();
        }

        // Types the name into the dialog and presses its OK button.
        private static void Save(Form form, string name)
        {
            using (form)
            {
                ((TextBox)form.GetType().GetField("tbName", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form)).Text = name;
                form.GetType().GetMethod("gbtnOK_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
            }
        }
    }
}
