using System.Collections.Generic;
using System.Linq;

namespace PriraTor.Connectors.Sdk.Service.Actions.Search
{
    /// <summary>
    /// A search of the type TypeId: its filters joined by Operator.
    /// </summary>
    public class SearchQuery
    {
        public SearchQuery(string type_id, LogicalOperators logical_operator, IEnumerable<SearchFilter> filters)
        {
            TypeId = type_id;
            Operator = logical_operator;
            Filters = filters?.ToList();
        }

        public string TypeId { get; }
        public LogicalOperators Operator { get; }
        public IReadOnlyList<SearchFilter> Filters { get; }
    }

    /// <summary>
    /// Compares the field FieldId with Value.
    /// </summary>
    public class SearchFilter
    {
        public SearchFilter(string field_id, FilterOperators filter_operator, string value)
        {
            FieldId = field_id;
            Operator = filter_operator;
            Value = value;
        }

        public string FieldId { get; }
        public FilterOperators Operator { get; }
        public string Value { get; }
    }
}
