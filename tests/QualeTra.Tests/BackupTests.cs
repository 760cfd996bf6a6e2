using System;
using System.Data;
using System.IO;
using System.Linq;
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

        // 数据备份 then 数据接收备份还原 (ConstManager.DBRestore_JY): the backup is copied to
        // database\cc.bak in the program's folder as the build makes it, and the database attached
        // from that copy: a row added after the backup is gone.
        [Fact]
        public void RestoreFromTheCopyInTheProgramsFolderDropsRowsAddedAfterTheBackup()
        {
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            try
            {
                Assert.True(DBHelper.Default.BackupDatabase(folder));
                Scalar("INSERT INTO Base_Branch (ufd, DepName) VALUES ('003', '分店')");
                string copy = Path.GetDirectoryName(typeof(ConstManager).Assembly.Location) + "\\database\\cc.bak";
                File.Copy(Directory.GetFiles(folder, "*.bak").Single(), copy, true);
                string db = Setting.m_strDatabase;
                new wdb(jyxt_CommandData.SVRNAME).ExecuteNonQuery(@" USE master  " +
                        @" if exists(select * from sysdatabases where name='" + db + @"')
                                       EXEC sp_detach_db '" + db + @"';
                                  --EXEC sp_detach sql08 '" + db + @",' 'true' " + Environment.NewLine +
                        @" EXEC sp_attach_db @dbname = '" + db + @"',
                                    @filename1 = '" + copy + "'");
                Assert.Equal(0, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM Base_Branch WHERE ufd = '003'")));
            }
            finally
            {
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
