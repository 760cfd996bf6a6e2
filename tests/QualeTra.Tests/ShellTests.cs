using System;
using System.Reflection;
using System.Windows.Forms;
using QualeTra.Forms;
using QualeTra.Forms.Main;
using WelteLor.Common;
using WelteLor.DAL;
using WelteLor.Presenter.GetPwd;
using Xunit;

namespace QualeTra.Tests
{
    [Collection("Database")]
    public class ShellTests : IClassFixture<DatabaseFixture>
    {
        private class PwdView : IGetPwdView
        {
            public string Name = "", Pwd = "", Msg = "";
            public string UserName { set { Name = value; } }
            public string Password { set { Pwd = value; } }
            public string Message { set { Msg = value; } }
        }

        // The system-maintenance backup path opens the backup form; a path with no form of the
        // program answers neither a form nor a report.
        [Fact]
        public void DispatcherMapsBackupPathToItsForm()
        {
            Func<Form> create;
            Assert.True(DefaultMenuInitManager.TryGetForm("系统基础\\系统维护\\数据备份", out create));
            using (Form form = create())
                Assert.IsType<DBBackupToDiskForm>(form);

            ReportTypeEnum report;
            Assert.False(DefaultMenuInitManager.TryGetForm("系统基础\\系统维护\\微信设置", out create));
            Assert.False(DefaultMenuInitManager.TryGetReport("系统基础\\系统维护\\微信设置", out report));
        }

        // 单据管理's 退出 (and Esc) ends the dialog it is shown in, so the window under it takes input
        // again (disposing itself left that window disabled).
        [Fact]
        public void ReceiptListExitEndsItsDialog()
        {
            using (Form owner = new Form())
            using (ReceiptListForm form = new ReceiptListForm())
            {
                owner.Show();
                form.Shown += delegate { form.GetType().GetMethod("gbExit_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, EventArgs.Empty }); };
                form.ShowDialog(owner);
                Assert.False(form.IsDisposed);
                Assert.True(owner.Enabled);
            }
        }

        // The lists that cannot close themselves open in the main window's tabs (closed by the tab
        // strip's 关闭), not as dialogs.
        [Fact]
        public void ListsWithoutAWayToCloseOpenInTheMainWindowsTabs()
        {
            using (var main = new _MainForm_Background())
            {
                foreach (string path in new[] { "回访管理\\发型档案", "会员管理\\会员欠款和还款", "门店管理\\门店卡管理" })
                {
                    Func<Form> create;
                    Assert.True(DefaultMenuInitManager.TryGetForm("系统基础\\" + path, out create));
                    Assert.Null(create());
                    Assert.NotNull(main.MainTabControl.GetTabPage(DefaultMenuInitManager.Caption(path)));
                }
                Assert.Equal(3, main.MainTabControl.TabCount);
            }
        }

        // Password recovery shows the session user's name and password, and with nobody logged in
        // says so and shows none.
        [Fact]
        public void PasswordRecoveryShowsTheSessionUsersPassword()
        {
            PwdView view = new PwdView();
            LoginUserInfo.UserID = "6f1c2a5e-0d3b-4c7a-9e21-5b8d4f0a7c13";
            Assert.NotNull(new GetPwdPresenter(view).GetInfo());
            Assert.Equal("admin", view.Name);
            Assert.Equal("admin", view.Pwd);

            LoginUserInfo.UserID = "";
            Assert.Null(new GetPwdPresenter(view).GetInfo());
            Assert.Equal("", view.Pwd);
            Assert.NotEqual("", view.Msg);
            LoginUserInfo.UserID = "6f1c2a5e-0d3b-4c7a-9e21-5b8d4f0a7c13";
        }
    }
}
