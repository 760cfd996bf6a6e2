/*
 * How a report's data is queried (ReportDataBase.QueryType): Single, one result per data source;
 * Header, page by page through the report's header queries; All, every header query at once;
 * Next, the next page of header queries.
 */
namespace QualeTra.Base
{
    public enum SearchType
    {
        Single,
        Header,
        All,
        Next
    }
}
