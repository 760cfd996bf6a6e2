using WelteLor.Controls;
using Xunit;

namespace QualeTra.Tests
{
    public class PageTurnTests
    {
        // The list forms page through their records with JYPageTurn: the page count is the
        // record count divided by the page size, rounded up, and follows either value's change.
        [Fact]
        public void TotalPageRoundsUpAndFollowsPageSize()
        {
            using (var pager = new JYPageTurn())
            {
                pager.ProPageCount = 10;
                pager.Total = 25;
                Assert.Equal(3, pager.TotalPage);
                pager.ProPageCount = 5;
                Assert.Equal(5, pager.TotalPage);
                pager.Total = 0;
                Assert.Equal(0, pager.TotalPage);
            }
        }
    }
}
