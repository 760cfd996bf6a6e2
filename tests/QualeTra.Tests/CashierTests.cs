using System;
using QualeTra.Base;
using WelteLor.BLL.IncomeManagement;
using WelteLor.DAL.Factory;
using Xunit;

namespace QualeTra.Tests
{
    [Collection("Database")]
    public class CashierTests : IClassFixture<DatabaseFixture>
    {
        // The cashier numbers a hand-in document yyMMdd plus a four-digit serial: once a document
        // with today's number exists, the next number is one higher.
        [Fact]
        public void NextDocumentNumberFollowsTheLastOneOfToday()
        {
            var bll = BLLCreator.Create<ICashierBLL>();
            Tuple<string, string> first = bll.GetHandDocNo();
            Assert.Equal(4, first.Item1.Length);
            Assert.Equal(DateTime.Now.ToString("yyMMdd") + first.Item1, first.Item2);

            using (var service = new SqlConnectionService())
            {
                service.CreateCommand("INSERT INTO jxc_dan (dno, date, type, flag) VALUES ('" + first.Item2 + "', GETDATE(), 'SHD', 'V')",
                    service.OpenSqlDbConnection()).ExecuteNonQuery();
            }

            Tuple<string, string> next = bll.GetHandDocNo();
            Assert.Equal((int.Parse(first.Item1) + 1).ToString("0000"), next.Item1);
            Assert.Equal(DateTime.Now.ToString("yyMMdd") + next.Item1, next.Item2);
        }
    }
}
