using System.IO;
using QualeTra.Base;
using QualeTra.Forms;
using Xunit;

namespace QualeTra.Tests
{
    [Collection("Database")]
    public class BackupTests : IClassFixture<DatabaseFixture>
    {
        // The login's 数据库 link and 系统维护\数据备份 back the database up to a chosen folder,
        // one file a day named by the database.
        [Fact]
        public void BackupWritesTheDatabaseToTheFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            try
            {
                Assert.True(DBHelper.Default.BackupDatabase(folder));
                string[] files = Directory.GetFiles(folder, Setting.m_strDatabase + "*.bak");
                Assert.Single(files);
                Assert.Contains("BASE_USER", File.ReadAllText(files[0]), System.StringComparison.OrdinalIgnoreCase);
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }
    }
}
