using QualeTra.Base;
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
    }
}
