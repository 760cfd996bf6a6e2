using System;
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
