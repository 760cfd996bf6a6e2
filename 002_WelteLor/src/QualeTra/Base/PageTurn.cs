/*
 * The pager under the name the forms give it (QualeTra.PageTurn): 001's JYPageTurn, whose aliases
 * cover the members those forms read. The first commit's own QualeTra/PageTurn.cs is a hollow copy
 * kept out of the build.
 */
using WelteLor.Controls;

namespace QualeTra
{
    /// <summary>
    /// 翻页控件
    /// </summary>
    public class PageTurn : JYPageTurn
    {
    }
}
