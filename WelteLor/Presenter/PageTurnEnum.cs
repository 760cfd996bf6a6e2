/*
 * The captions of the pager's links (JYPageTurn's LinkInfo.matchingString), which the forms
 * compare with the clicked link's text.
 */
namespace WelteLor.Presenter
{
    /// <summary>
    /// 翻页链接
    /// </summary>
    public static class PageTurnEnum
    {
        public const string 首页 = "首页";
        public const string 前一页 = "前一页";
        public const string 后一页 = "后一页";
        public const string 尾页 = "尾页";
        public const string 页数 = "页数";
    }
}
