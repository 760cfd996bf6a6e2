/*
 * The pager under the other name the member forms give it (QualeTra.Forms.PageTurn): QualeTra.PageTurn.
 */
namespace QualeTra.Forms
{
    public class PageTurn : QualeTra.PageTurn
    {
    }
}
