using System;
using System.Data;
using System.IO;
using QualeTra.Base;
using QualeTra.Forms;
using WelteLor.DAL;
using Xunit;

namespace QualeTra.Tests
{
    [Collection("Database")]
    public class BackupTests : IClassFixture<DatabaseFixture>
    {
        private readonly DatabaseFixture m_db;

        public BackupTests(DatabaseFixture db)
        {
            m_db = db;
        }

        private static object Scalar(string sql)
        {
            using (IDbConnection conn = new DALHelper().OpenConnection())
            using (IDbCommand cmd = conn.CreateCommand())
            {
                cmd.CommandText = sql;
                return cmd.ExecuteScalar();
            }
        }

        // The login's 数据库 link and 系统维护\数据备份 back the database up to a chosen folder,
        // one file a day named by the database; as the user start.sh makes (its grants), the file
        // holds the whole database, the routines loaded by another user included.
        [Fact]
        public void BackupWritesTheWholeDatabaseToTheFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            DatabaseFixture.Mysql("-e \"CREATE USER '" + m_db.Name + "'@'localhost' IDENTIFIED BY 'pw'; GRANT ALL ON " + m_db.Name
                + ".* TO '" + m_db.Name + "'@'localhost'; GRANT SELECT ON mysql.proc TO '" + m_db.Name + "'@'localhost';\"", null);
            Setting.m_strSqlUser = m_db.Name;
            Setting.m_strSqlPassword = "pw";
            try
            {
                Assert.True(DBHelper.Default.BackupDatabase(folder));
                string[] files = Directory.GetFiles(folder, Setting.m_strDatabase + "*.bak");
                Assert.Single(files);
                string dump = File.ReadAllText(files[0]);
                Assert.Contains("RETURN IF(FIND_IN_SET(TRIM(word)", dump);
                Assert.Contains("-- Dump completed", dump);
            }
            finally
            {
                Setting.m_strSqlUser = "root";
                Setting.m_strSqlPassword = "";
                DatabaseFixture.Mysql("-e \"DROP USER '" + m_db.Name + "'@'localhost'\"", null);
                Directory.Delete(folder, true);
            }
        }

        // 系统维护\数据库初始化 creates DBService.DBRebuild: the database is back to what the schema
        // and its seed rows make.
        [Fact]
        public void RebuildReturnsTheDatabaseToTheSchemaAndItsSeeds()
        {
            Scalar("INSERT INTO Base_Branch (ufd, DepName) VALUES ('002', '分店')");
            Scalar("DELETE FROM BASE_USER");
            new DBService.DBRebuild();
            Assert.Equal(1, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM Base_Branch")));
            Assert.Equal("admin", Scalar("SELECT USER_ID FROM BASE_USER"));
            Assert.Equal("a", Scalar("SELECT FNC_ParseWords('a,b', 'a')"));
        }
    }
}
