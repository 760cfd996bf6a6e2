using QualeTra.Base;
using WelteLor.BLL.Login;
using WelteLor.DAL.Factory;
using Xunit;

namespace QualeTra.Tests
{
    [Collection("Database")]
    public class LoginTests : IClassFixture<DatabaseFixture>
    {
        // The login window checks user, password and store code with CWLoginUserDA against the
        // user table: the seeded user gets in, a wrong password or an empty name does not.
        [Fact]
        public void SeededUserAcceptedWrongPasswordAndEmptyNameRefused()
        {
            string id, err;
            Assert.True(CWLoginUserDA.LoginUserCheck("admin", "admin", "001", null, out id, out err));
            Assert.False(string.IsNullOrEmpty(id));

            Assert.False(CWLoginUserDA.LoginUserCheck("admin", "wrong", "001", null, out id, out err));
            Assert.Equal("用户或密码不正确！", err);
            Assert.False(CWLoginUserDA.LoginUserCheck("", "admin", "001", null, out id, out err));
            Assert.Equal("", id);
        }

        // The login business object as the factory builds it: on this database, whose version table
        // is empty, the name login checks the password and lets the seeded user in; the login by ID
        // (fingerprint) is held to its cut-off date, which has passed.
        [Fact]
        public void LoginBllChecksPasswordAndHoldsIdLoginToItsCutOff()
        {
            ILoginBLL bll = BLLCreator.Create<ILoginBLL>();

            var refused = bll.LoginByName("admin", "wrong");
            Assert.False(refused.Item1);
            Assert.Equal("用户或密码不正确！", refused.Item2);
            Assert.Equal("用户或密码不正确！", bll.LoginByName("nobody", "admin").Item2);

            var accepted = bll.LoginByName("admin", "admin");
            Assert.True(accepted.Item1, accepted.Item2);

            var byId = bll.LoginByID("6f1c2a5e-0d3b-4c7a-9e21-5b8d4f0a7c13");
            Assert.False(byId.Item1);
            Assert.Equal("发送时间错误，请联系您的公司客服。", byId.Item2);
        }
    }
}
