/*
 * Search rows: each row maps field names to values, and a set lists rows.
 */
using System.Collections.Generic;

namespace Sage300Library
{
    public class SearchResult : Dictionary<string, object>
    {

    }

    public class SearchResultSet : List<SearchResult>
    {
    }
}
