using WelteLor.DataAccess;
using Xunit;

namespace QualeTra.Tests
{
    public class SqlBuilderTests
    {
        // The builders quote string values as SQL literals (a quote inside is doubled),
        // leave numbers bare, and an update keeps its WHERE.
        [Fact]
        public void StringValuesAreQuotedAndEscaped_UpdateKeepsWhere()
        {
            var insert = new InsertSQLBuilder("t_member");
            insert.AddStr("name", "O'Brien");
            Assert.Equal(" INSERT INTO t_member (name)\r\n VALUES \r\n('O''Brien')\r\n \r\n", insert.GetSQL());

            var update = new UpdateSQLBuilder("t_member", "id = 7");
            update.AddNum("points", 10);
            update.AddStr("memo", "it's");
            Assert.Equal(" UPDATE t_member SET  points = 10 \r\n, memo = 'it''s' \r\n WHERE id = 7", update.GetSQL());
        }
    }
}
