/*
 * Empty base type through which receipt data is passed to ReportOpt.
 */
namespace QualeTra.Base
{
    public class ReportDataBase
    {
    }
}
