/*
 * Checks the store information presenter and the registration data layer against the database
 * shared by the Database collection. BranchSetPresenter fills a property-only view on GetInfo and
 * reads it on Save or Add, so each test writes the view, calls the presenter and checks what a
 * fresh view reads back. The clear test swaps sp_dic_clear for a body that leaves a visible mark,
 * then puts back an empty body in finally for the tests after it.
 */
using WelteLor.Presenter.Branch;
using Xunit;

namespace QualeTra.Tests
{
    /// <summary>
    /// xUnit runs the classes of one collection one after another, so these tests never touch the
    /// database at the same time as the others.
    /// </summary>
    [Collection("Database")]
    public class BranchSetTests : IClassFixture<DatabaseFixture>
    {
        /// <summary>
        /// Auto-properties only, so what the presenter sets is exactly what the assertions read;
        /// the two ints stay 0 unless set.
        /// </summary>
        class View : IBranchSetView
        {
            public string ID { get; set; }
            public string BranchName { get; set; }
            public string User { get; set; }
            public string Phone { get; set; }
            public string Address { get; set; }
            public string UseBranchsConsume { get; set; }
            public string UseBranchsSave { get; set; }
            public string PostNumber { get; set; }
            public string AccountName { get; set; }
            public string OpenBank { get; set; }
            public int SetMonthSale { get; set; }
            public int SetMonthTask { get; set; }
        }

        // The store information form reads the seeded store, saves its edits (name, contact,
        // registration columns, cross-store switches) and reads them back; a store without a
        // record is added; a name another store uses is refused.
        [Fact]
        public void ReadEditAndAddStore()
        {
            // 001 is the seeded head store, so GetInfo finds its record and IsNew is false.
            var v = new View { ID = "001" };
            var p = new BranchSetPresenter(v);
            p.GetInfo();
            Assert.False(p.IsNew);
            Assert.Equal("总店", v.BranchName);

            v.BranchName = "总店(西湖)";
            v.User = "张店长";
            v.Phone = "0571-1234";
            v.Address = "西湖路1号";
            v.PostNumber = "310000";
            v.OpenBank = "工商银行";
            v.SetMonthSale = 200000;
            v.UseBranchsConsume = "1";
            v.UseBranchsSave = "0";
            // Save answers with a tuple: Item1 is success and Item2 the message, as the refused
            // case below reads.
            Assert.True(p.Save().Item1);

            // A new view and presenter, so the values can only come from the database and not from
            // v.
            var again = new View { ID = "001" };
            new BranchSetPresenter(again).GetInfo();
            Assert.Equal("总店(西湖)", again.BranchName);
            Assert.Equal("张店长", again.User);
            Assert.Equal("西湖路1号", again.Address);
            Assert.Equal("工商银行", again.OpenBank);
            Assert.Equal(200000, again.SetMonthSale);
            Assert.Equal("1", again.UseBranchsConsume);
            Assert.Equal("0", again.UseBranchsSave);

            // Store 002 has no record yet, so it is inserted with Add instead of Save.
            var nv = new View { ID = "002", BranchName = "滨江店", User = "李店长", Phone = "139", Address = "滨江路", UseBranchsConsume = "1", UseBranchsSave = "1" };
            Assert.True(new BranchSetPresenter(nv).Add().Item1);
            var read = new View { ID = "002" };
            var rp = new BranchSetPresenter(read);
            rp.GetInfo();
            Assert.False(rp.IsNew);
            Assert.Equal("滨江店", read.BranchName);
            Assert.Equal("滨江路", read.Address);
            Assert.Equal("1", read.UseBranchsSave);

            // The name just given to 001; saving it for 002 fails with a message containing 已存在.
            read.BranchName = "总店(西湖)";
            var refused = rp.Save();
            Assert.False(refused.Item1);
            Assert.Contains("已存在", refused.Item2);
        }

        // DbClear given the caller's transaction runs in it: the caller's rollback undoes the clear
        // (it ran on a connection of its own and stayed done). The procedure here marks the
        // store's Reg row with the clear type, so the clear can be seen.
        [Fact]
        public void ClearInTheCallersTransactionIsRolledBackWithIt()
        {
            // Keeps the five-parameter signature DbClear calls; SQL SECURITY INVOKER runs the body
            // with the caller's rights, and the body is appended at each use.
            const string proc = "CREATE OR REPLACE PROCEDURE sp_dic_clear(IN type VARCHAR(10), IN ufd VARCHAR(20), IN djrq DATETIME, IN czry VARCHAR(50), IN czyxm VARCHAR(50)) SQL SECURITY INVOKER ";
            DatabaseFixture.Mysql(QualeTra.Base.Setting.m_strDatabase, proc + "UPDATE Reg SET lxr = CONCAT('clear', type) WHERE Reg.ufd = ufd;");
            try
            {
                using (var service = new QualeTra.Base.SqlConnectionService())
                {
                    // The Reg row is written on a connection of its own before the transaction
                    // opens, so only the clear is inside the rolled-back work.
                    service.CreateCommand("INSERT INTO Reg (ufd, RecordStatus) VALUES ('dc1', 'Normal')", service.OpenSqlDbConnection()).ExecuteNonQuery();
                }
                var dal = new WelteLor.DAL.Base_RegDAL();
                using (var trans = dal.BeginTrans())
                {
                    // Type 1 would set lxr to clear1 through the procedure.
                    dal.DbClear("1", "dc1", trans.Trans);
                    trans.Rollback();
                }
                using (var service = new QualeTra.Base.SqlConnectionService())
                {
                    // The insert left lxr unset, so it reads DBNull; a clear that had stayed done
                    // would read clear1.
                    Assert.Equal(System.DBNull.Value, service.CreateCommand("SELECT lxr FROM Reg WHERE ufd = 'dc1'", service.OpenSqlDbConnection()).ExecuteScalar());
                }
            }
            finally
            {
                DatabaseFixture.Mysql(QualeTra.Base.Setting.m_strDatabase, proc + "BEGIN END;");
            }
        }

        // A registration added for a store is that store's: it reads back under its code.
        [Fact]
        public void RegistrationAddedIsTheStores()
        {
            using (var service = new QualeTra.Base.SqlConnectionService())
            {
                service.CreateCommand("INSERT INTO Base_Branch (ufd, DepName) VALUES ('003', '城西店')", service.OpenSqlDbConnection()).ExecuteNonQuery();
            }
            var dal = new WelteLor.DAL.Base_RegDAL();
            Assert.True(dal.Add(new WelteLor.DTO.Branch.BranchSetDTO { UFD = "003", Address = "城西路", PostNumber = "310012", AccountName = "城西店", OpenBank = "农业银行", SetMonthSale = 1000, SetMonthTask = 2 }));
            Assert.Equal("城西路", dal.GetBranchInfo("003").Address);
        }
    }
}
